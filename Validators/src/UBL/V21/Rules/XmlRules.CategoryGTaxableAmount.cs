/*
 * Checks one tax subtotal of category G against the whole invoice. Its taxable amount must equal
 * the G line amounts plus G charges minus G allowances. Subtotals of other categories, or ones
 * without a taxable amount, pass.
 */
using System.Linq;
using Validators.UBL.V21.Enums;
using Validators.UBL.V21.Models.Custom;
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;
using Validators.UBL.V21.Helpers;
using Validators.UBL.V21.Lib;

namespace Validators.UBL.V21.Rules
{
    internal static partial class XmlRules
    {
        #region Invoice Validation

        private sealed partial class CategoryGTaxableAmount
        {
            /// <summary>
            /// Must be set before IsValid, or a G subtotal with an amount will fail with a null
            /// dereference.
            /// </summary>
            internal InvoiceType inv;
            internal bool IsValid(TaxSubtotalType st)
            {
                if (st.TaxCategory?.ID?.Value != KategorijaPdv.G.ToString() || st.TaxableAmount == null)
                {
                    return true;
                }

                decimal sum = decimal.Zero;

                foreach (InvoiceLineType line in inv.InvoiceLine ?? Enumerable.Empty<InvoiceLineType>())
                {
                    foreach (TaxCategoryType category in line.Item?.ClassifiedTaxCategory ?? Enumerable.Empty<TaxCategoryType>())
                    {
                        if (category.ID?.Value == KategorijaPdv.G.ToString())
                        {
                            // Added once for each G entry on the line, so a line listing G twice
                            // counts twice.
                            sum += line.LineExtensionAmount?.Value ?? decimal.Zero;
                        }
                    }
                }

                foreach (AllowanceChargeType allowanceCharge in inv.AllowanceCharge ?? Enumerable.Empty<AllowanceChargeType>())
                {
                    bool hasCategory = allowanceCharge.TaxCategory != null
                        && allowanceCharge.TaxCategory.Any(tc => tc.ID?.Value == KategorijaPdv.G.ToString());

                    // Entries with no ChargeIndicator are skipped. For example, lines of 100 and
                    // 50, a charge of 10 and an allowance of 5 give 155.
                    if (hasCategory && allowanceCharge.ChargeIndicator != null)
                    {
                        decimal amount = allowanceCharge.Amount?.Value ?? decimal.Zero;
                        sum += allowanceCharge.ChargeIndicator.Value ? amount : -amount;
                    }
                }

                // Exact decimal equality with no rounding tolerance.
                return sum == st.TaxableAmount.Value;
            }
        }

        #endregion
    }
}
