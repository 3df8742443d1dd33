/*
 * Reconciles tax subtotals with a stated tax total. Each method sums the subtotal tax amounts, and
 * if the sum differs from the total, adds the whole difference to the largest subtotal, changing
 * that object in place. One method works on a UBL TaxTotalType; the other works on a list of
 * HRTaxSubtotalType with the total passed in. A null result means the input could not be
 * reconciled or an exception occurred.
 */
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObraRix.Ubl.Evvaren.V1
{
    internal static class MathHandler
    {
        internal static TaxTotalType EvvarenFixTaxSubtotals(TaxTotalType taxTotal)
        {
            try
            {
                if (taxTotal == null)
                {
                    return null;
                }
                Decimal taxTotalAmount = taxTotal.TaxAmount.Value;
                // Subtotals that already sum exactly to the total are returned unchanged.
                Decimal calculated = 0;
                foreach (TaxSubtotalType subtotal in taxTotal.TaxSubtotal)
                {
                    calculated += subtotal.TaxAmount.Value;
                }
                if (taxTotalAmount == calculated)
                {
                    return taxTotal;
                }
                Decimal diff = taxTotalAmount - calculated;
                // With no subtotals this is null, so a nonzero total yields null.
                TaxSubtotalType fixableSubtotal = taxTotal.TaxSubtotal.OrderByDescending(x => x.TaxAmount.Value).FirstOrDefault();
                if (fixableSubtotal != null)
                {
                    // The check is strict: the difference must be smaller than the largest amount.
                    // Example: total 100.00 with subtotals 80.01 and 20.00 gives diff -0.01, so
                    // 80.01 becomes 80.00.
                    if (fixableSubtotal.TaxAmount.Value > Math.Abs(diff))
                    {
                        fixableSubtotal.TaxAmount.Value = fixableSubtotal.TaxAmount.Value + diff;
                        return taxTotal;
                    }
                }
                return null;
            }
            catch (Exception)
            {
                // A null TaxAmount or a null collection throws here and is reported as null.
                return null;
            }
        }

        internal static List<HRTaxSubtotalType> EvvarenFixHrTaxSubtotals(List<HRTaxSubtotalType> hRTaxSubtotalTypes, Decimal ukupniPorez)
        {
            try
            {
                if (hRTaxSubtotalTypes == null)
                {
                    return null;
                }
                Decimal calculated = 0;
                foreach (HRTaxSubtotalType subtotal in hRTaxSubtotalTypes)
                {
                    calculated += subtotal.TaxAmount.Value;
                }
                if (ukupniPorez == calculated)
                {
                    return hRTaxSubtotalTypes;
                }
                Decimal diff = ukupniPorez - calculated;
                // OrderByDescending is stable, so among equal largest amounts the first in list
                // order is adjusted.
                HRTaxSubtotalType fixableSubtotal = hRTaxSubtotalTypes.OrderByDescending(x => x.TaxAmount.Value).FirstOrDefault();
                if (fixableSubtotal != null)
                {
                    if (fixableSubtotal.TaxAmount.Value > Math.Abs(diff))
                    {
                        fixableSubtotal.TaxAmount.Value = fixableSubtotal.TaxAmount.Value + diff;
                        return hRTaxSubtotalTypes;
                    }
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
