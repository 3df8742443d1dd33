/*
 * Builds a UBL 2.1 CreditNote object tree from one RacunZaSlanje input (sender, recipient, header,
 * totals, tax rows, optional PET and PPMV tax entries, related documents, attachments and lines)
 * and hands it to XmlHandler for serialization. The reverse direction is a single deserialization
 * call. GenerateCreditNote runs in one top-to-bottom pass: the national fiscal extension first,
 * then the signature placeholder, header fields, parties, delivery and payment, the standard
 * TaxTotal, the legal totals, document-level allowances, lines, and finally the order and despatch
 * references. Tax subtotals for both the extension and the standard TaxTotal go through
 * MathHandler before they are stored. Most monetary values pass through Math.Abs, but the PPMV
 * amounts keep their sign. The handler has no fields, so each call works only on its arguments and
 * a fresh object tree.
 */
using ObraRix.Common.Handlers;
using ObraRix.Ubl.Evvaren.V1.Enums;
using ObraRix.Ubl.Evvaren.V1.Models.eRacun;
using System;
using System.Xml;
using System.Xml.Serialization;

namespace ObraRix.Ubl.Evvaren.V1
{
    /// <summary>
    /// Converts a RacunZaSlanje credit note into UBL 2.1 CreditNote XML and back. Monetary values
    /// are written as absolute amounts, because the document type itself conveys the credit.
    /// </summary>
    public class CreditNoteHandler
    {


        /// <summary>
        /// Builds the full CreditNote tree from odobrenje and serializes it. posiljatelj,
        /// primatelj, zaglavlje, total and porezi must be non-null. Optional sections are omitted
        /// when empty, and signOption controls whether a signature placeholder is added.
        /// </summary>
        public XmlDocument GenerateCreditNote(RacunZaSlanje odobrenje, SignOptionEnum signOption)
        {
            // Everything that can fail during building sits inside this try, and its catch passes
            // the exception on to the caller. That includes a missing unit code on a line, bad
            // Base64 in an attachment and null required sections.
            try
            {
                // These prefixes are the ones used in the output. "hrextac" is the namespace for
                // the national fiscal extension elements.
                XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                // The namespace set built here is not used again until the final XmlHandler call,
                // which receives it together with the finished CreditNote tree.
                namespaces.Add("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                namespaces.Add("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
                namespaces.Add("cct", "urn:un:unece:uncefact:data:specification:CoreComponentTypeSchemaModule:2");
                namespaces.Add("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
                namespaces.Add("hrextac", "urn:mfin.gov.hr:schema:xsd:HRExtensionAggregateComponents-1");
                namespaces.Add("p3", "urn:oasis:names:specification:ubl:schema:xsd:UnqualifiedDataTypes-2");
                // The root object starts empty and is filled property by property through the rest
                // of the method. Sections whose conditions fail are simply never assigned and stay
                // null.
                var creditNote = new Documents.V1.OASIS.UBL.v21.CreditNoteType();

                // Extensions are collected in output order. The fiscal HRFISK20Data extension
                // comes first and the signature placeholder second, and each is added only when
                // its own condition holds.
                var ext = new System.Collections.Generic.List<Documents.V1.OASIS.UBL.v21.UBLExtensionType>();

                // hrFisk is always created but is attached only when it ends up with content. Both
                // the HRObracunPDVPoNaplati step and the conditional tax block below write into
                // this one instance.
                var hrFisk = new Documents.V1.OASIS.UBL.v21.HRFISK20DataType();
                // A null or empty value leaves HRObracunPDVPoNaplati null. A non-empty value is
                // trimmed first, so padding from the source never reaches the XML.
                if (!string.IsNullOrEmpty(odobrenje.posiljatelj.HRObracunPDVPoNaplati))
                {
                    hrFisk.HRObracunPDVPoNaplati = new Documents.V1.OASIS.UBL.v21.HRObracunPDVPoNaplatiType();
                    hrFisk.HRObracunPDVPoNaplati.Value = odobrenje.posiljatelj.HRObracunPDVPoNaplati.Trim();
                }

                // The HR tax block is built only for a PET document or for these
                // OslobodjenPDV_Indikator values. Otherwise HRTaxTotal stays null, and the
                // extension is then emitted only if HRObracunPDVPoNaplati is set.
                if (odobrenje.zaglavlje.PET_Indikator == 1 || odobrenje.zaglavlje.OslobodjenPDV_Indikator == 7 || odobrenje.zaglavlje.OslobodjenPDV_Indikator == 9 || odobrenje.zaglavlje.OslobodjenPDV_Indikator == 4 || odobrenje.zaglavlje.OslobodjenPDV_Indikator == 0)
                {

                    // The HR invoice type code is fixed to T_HEADER whenever this block runs,
                    // whatever the header's InvoiceTypeCode says about the CreditNoteTypeCode.
                    hrFisk.HRInvoiceTypeCode = Documents.V1.OASIS.UBL.v21.HRFISK20InvoiceTypeCodeContentCode.T_HEADER;
                    hrFisk.HRTaxTotal = new Documents.V1.OASIS.UBL.v21.HRTaxTotalType();
                    hrFisk.HRTaxTotal.TaxAmount = new Documents.V1.OASIS.UBL.v21.TaxAmountType();
                    // The currency code is copied as given here, with no Trim. The standard
                    // TaxTotal further down trims the same header value before using it.
                    hrFisk.HRTaxTotal.TaxAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode;
                    // Credit note amounts are written as absolute values. A negative amount from
                    // the source, as on a reversed invoice, becomes positive here, for example
                    // -25.00 becomes 25.00.
                    hrFisk.HRTaxTotal.TaxAmount.Value = Math.Abs(odobrenje.total.TaxTotal_TaxAmount);

                    // Rows are gathered in this order: one per porezi entry in list order, then
                    // the PET row, then the PPMV row. MathHandler then sees the whole list at
                    // once.
                    var hrTaxSubtotals = new System.Collections.Generic.List<Documents.V1.OASIS.UBL.v21.HRTaxSubtotalType>();
                    // Each regular tax row yields exactly one HR subtotal. For example, a row with
                    // a taxable amount of -100.00 and a tax amount of -25.00 is written as 100.00
                    // and 25.00.
                    foreach (RacunZaSlanjePorez porez in odobrenje.porezi)
                    {
                        var hrTaxSubtotal = new Documents.V1.OASIS.UBL.v21.HRTaxSubtotalType();
                        hrTaxSubtotal.TaxableAmount = new Documents.V1.OASIS.UBL.v21.TaxableAmountType();
                        hrTaxSubtotal.TaxableAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode;
                        hrTaxSubtotal.TaxableAmount.Value = Math.Abs(porez.TaxTotal_TaxSubtotal_TaxableAmount);
                        hrTaxSubtotal.TaxAmount = new Documents.V1.OASIS.UBL.v21.TaxAmountType();
                        hrTaxSubtotal.TaxAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode;
                        hrTaxSubtotal.TaxAmount.Value = Math.Abs(porez.TaxTotal_TaxSubtotal_TaxAmount);

                        hrTaxSubtotal.HRTaxCategory = new Documents.V1.OASIS.UBL.v21.HRTaxCategoryType();
                        hrTaxSubtotal.HRTaxCategory.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                        // The category ID is copied without Trim or an empty check. The standard
                        // TaxSubtotal below trims it and skips building the category when it is
                        // empty.
                        hrTaxSubtotal.HRTaxCategory.ID.Value = porez.TaxTotal_TaxSubtotal_TaxCategory_ID;
                        // The HR tax category name is written only for PET documents. For the
                        // other indicators the Name element is absent.
                        if (odobrenje.zaglavlje.PET_Indikator == 1)
                        {
                            hrTaxSubtotal.HRTaxCategory.Name = new Documents.V1.OASIS.UBL.v21.NameType1();
                            hrTaxSubtotal.HRTaxCategory.Name.Value = porez.HRFISK20Data_HRTaxSubtotal_HRTaxCategory_Name;
                        }
                        hrTaxSubtotal.HRTaxCategory.Percent = new Documents.V1.OASIS.UBL.v21.PercentType1();
                        // Only amounts are made absolute. The percent is copied with whatever sign
                        // and value the row holds.
                        hrTaxSubtotal.HRTaxCategory.Percent.Value = porez.TaxTotal_TaxSubtotal_TaxCategory_Percent;
                        // In the HR block an exemption reason is attached for any category as soon
                        // as one is supplied. The standard TaxTotal limits reasons to certain
                        // category codes at a 0 percent rate.
                        if (!string.IsNullOrEmpty(porez.TaxTotal_TaxSubtotal_TaxCategory_TaxExemptionReason))
                        {
                            var exemReason = new Documents.V1.OASIS.UBL.v21.TaxExemptionReasonType();
                            exemReason.Value = porez.TaxTotal_TaxSubtotal_TaxCategory_TaxExemptionReason;
                            hrTaxSubtotal.HRTaxCategory.TaxExemptionReason = new Documents.V1.OASIS.UBL.v21.TaxExemptionReasonType[] { exemReason };
                        }
                        hrTaxSubtotal.HRTaxCategory.HRTaxScheme = new Documents.V1.OASIS.UBL.v21.HRTaxSchemeType();
                        hrTaxSubtotal.HRTaxCategory.HRTaxScheme.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                        // The scheme ID is copied straight from the row, untrimmed and without an
                        // empty check.
                        hrTaxSubtotal.HRTaxCategory.HRTaxScheme.ID.Value = porez.TaxTotal_TaxSubtotal_TaxCategory_TaxScheme_ID;

                        hrTaxSubtotals.Add(hrTaxSubtotal);
                    }

                    // The PET subtotal is appended after the regular VAT rows, and only when
                    // porezPet exists and has a DokumentBroj.
                    if (odobrenje.zaglavlje.PET_Indikator == 1)
                    {
                        // These nested null checks mean that a missing porezPet, or one without a
                        // DokumentBroj, quietly drops the PET row instead of raising an error.
                        if (odobrenje.porezPet != null)
                            if (odobrenje.porezPet.DokumentBroj != null)
                            {
                                var petTaxSubtotal = new Documents.V1.OASIS.UBL.v21.HRTaxSubtotalType();
                                petTaxSubtotal.TaxableAmount = new Documents.V1.OASIS.UBL.v21.TaxableAmountType();
                                petTaxSubtotal.TaxableAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode;
                                // PET amounts are made absolute like the regular VAT rows, so
                                // -8.00 becomes 8.00.
                                petTaxSubtotal.TaxableAmount.Value = Math.Abs(odobrenje.porezPet.TaxSubtotal_TaxableAmount);
                                petTaxSubtotal.TaxAmount = new Documents.V1.OASIS.UBL.v21.TaxAmountType();
                                petTaxSubtotal.TaxAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode;
                                petTaxSubtotal.TaxAmount.Value = Math.Abs(odobrenje.porezPet.TaxSubtotal_TaxAmount);
                                petTaxSubtotal.HRTaxCategory = new Documents.V1.OASIS.UBL.v21.HRTaxCategoryType();
                                petTaxSubtotal.HRTaxCategory.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                                // The category ID and name come from porezPet. Percent, reason and
                                // scheme are read from zaglavljePet a few lines further on.
                                petTaxSubtotal.HRTaxCategory.ID.Value = odobrenje.porezPet.HRTaxSubtotal_HRTaxCategory_ID;
                                petTaxSubtotal.HRTaxCategory.Name = new Documents.V1.OASIS.UBL.v21.NameType1();
                                petTaxSubtotal.HRTaxCategory.Name.Value = odobrenje.porezPet.HRTaxSubtotal_HRTaxCategory_Name;
                                petTaxSubtotal.HRTaxCategory.Percent = new Documents.V1.OASIS.UBL.v21.PercentType1();
                                // Percent, exemption reason and scheme for the PET subtotal come
                                // from zaglavljePet, not porezPet, so both objects must be
                                // populated for PET documents.
                                petTaxSubtotal.HRTaxCategory.Percent.Value = odobrenje.zaglavljePet.HRTaxSubtotal_HRTaxCategory_Percent;
                                if (!string.IsNullOrEmpty(odobrenje.zaglavljePet.HRTaxSubtotal_HRTaxCategory_TaxExemptionReason))
                                {
                                    var taxExRe = new Documents.V1.OASIS.UBL.v21.TaxExemptionReasonType();
                                    taxExRe.Value = odobrenje.zaglavljePet.HRTaxSubtotal_HRTaxCategory_TaxExemptionReason;
                                    petTaxSubtotal.HRTaxCategory.TaxExemptionReason = new Documents.V1.OASIS.UBL.v21.TaxExemptionReasonType[] { taxExRe };
                                }
                                petTaxSubtotal.HRTaxCategory.HRTaxScheme = new Documents.V1.OASIS.UBL.v21.HRTaxSchemeType();
                                petTaxSubtotal.HRTaxCategory.HRTaxScheme.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                                petTaxSubtotal.HRTaxCategory.HRTaxScheme.ID.Value = odobrenje.zaglavljePet.HRTaxSubtotal_HRTaxCategory_HRTaxScheme_ID;
                                hrTaxSubtotals.Add(petTaxSubtotal);
                            }
                    }


                    // PPMV is a "D"/other flag. Only the exact uppercase "D" enables the PPMV
                    // subtotal and charge.
                    if (odobrenje.zaglavlje.PPMV == "D")
                    {
                        // The HR PPMV subtotal needs three things at once: the flag equal to "D",
                        // a non-null porezPpmv and a non-null DokumentBroj. If any one is missing,
                        // no PPMV row is added here.
                        if (odobrenje.porezPpmv != null)
                            if (odobrenje.porezPpmv.DokumentBroj != null)
                            {

                                var ppmvTaxSubtotal = new Documents.V1.OASIS.UBL.v21.HRTaxSubtotalType();
                                ppmvTaxSubtotal.TaxableAmount = new Documents.V1.OASIS.UBL.v21.TaxableAmountType();
                                ppmvTaxSubtotal.TaxableAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode;
                                // Unlike the VAT and PET subtotals, PPMV amounts are written with
                                // their sign as given, without Math.Abs.
                                ppmvTaxSubtotal.TaxableAmount.Value = odobrenje.porezPpmv.TaxTotal_TaxSubtotal_TaxableAmount;
                                ppmvTaxSubtotal.TaxAmount = new Documents.V1.OASIS.UBL.v21.TaxAmountType();
                                ppmvTaxSubtotal.TaxAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode;
                                // For example, a PPMV taxable amount of -40.00 stays -40.00 here,
                                // while a VAT row holding the same value would be written as
                                // 40.00.
                                ppmvTaxSubtotal.TaxAmount.Value = odobrenje.porezPpmv.TaxTotal_TaxSubtotal_TaxAmount;
                                ppmvTaxSubtotal.HRTaxCategory = new Documents.V1.OASIS.UBL.v21.HRTaxCategoryType();
                                ppmvTaxSubtotal.HRTaxCategory.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                                // ID, name, percent and scheme for this row come from the
                                // HRFISK20Data_* fields of porezPpmv. These are separate from the
                                // TaxTotal_* and AllowanceCharge_* fields that the standard
                                // TaxTotal reads for the same entry.
                                ppmvTaxSubtotal.HRTaxCategory.ID.Value = odobrenje.porezPpmv.HRFISK20Data_HRTaxTotal_HRTaxSubtotal_HRTaxCategory_ID;
                                ppmvTaxSubtotal.HRTaxCategory.Name = new Documents.V1.OASIS.UBL.v21.NameType1();
                                ppmvTaxSubtotal.HRTaxCategory.Name.Value = odobrenje.porezPpmv.HRFISK20Data_HRTaxTotal_HRTaxSubtotal_HRTaxCategory_Name;
                                ppmvTaxSubtotal.HRTaxCategory.Percent = new Documents.V1.OASIS.UBL.v21.PercentType1();
                                ppmvTaxSubtotal.HRTaxCategory.Percent.Value = odobrenje.porezPpmv.HRFISK20Data_HRTaxTotal_HRTaxSubtotal_HRTaxCategory_Percent;
                                if (!string.IsNullOrEmpty(odobrenje.porezPpmv.TaxTotal_TaxSubtotal_TaxCategory_TaxExemptionReason))
                                {
                                    var taxExRe = new Documents.V1.OASIS.UBL.v21.TaxExemptionReasonType();
                                    taxExRe.Value = odobrenje.porezPpmv.TaxTotal_TaxSubtotal_TaxCategory_TaxExemptionReason;
                                    ppmvTaxSubtotal.HRTaxCategory.TaxExemptionReason = new Documents.V1.OASIS.UBL.v21.TaxExemptionReasonType[] { taxExRe };
                                }
                                ppmvTaxSubtotal.HRTaxCategory.HRTaxScheme = new Documents.V1.OASIS.UBL.v21.HRTaxSchemeType();
                                ppmvTaxSubtotal.HRTaxCategory.HRTaxScheme.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                                ppmvTaxSubtotal.HRTaxCategory.HRTaxScheme.ID.Value = odobrenje.porezPpmv.HRFISK20Data_HRTaxTotal_HRTaxSubtotal_HRTaxCategory_HRTaxScheme_ID;
                                // The PPMV row is appended last, after the regular rows and any
                                // PET row, so it is the final element handed to MathHandler.
                                hrTaxSubtotals.Add(ppmvTaxSubtotal);
                            }
                    }


                    // The raw subtotals are passed to MathHandler together with the absolute
                    // document tax total. If it returns null, the unadjusted list is used, so the
                    // extension always gets a subtotal array.
                    var hrTaxSubtotalsFixed = MathHandler.EvvarenFixHrTaxSubtotals(hrTaxSubtotals, Math.Abs(odobrenje.total.TaxTotal_TaxAmount));
                    // MathHandler receives the target total as an absolute value, matching the
                    // Math.Abs amounts in the VAT and PET rows. A source TaxTotal of -25.00 is
                    // passed in as 25.00.
                    if (hrTaxSubtotalsFixed != null)
                        hrFisk.HRTaxTotal.HRTaxSubtotal = hrTaxSubtotalsFixed.ToArray();
                    else
                        hrFisk.HRTaxTotal.HRTaxSubtotal = hrTaxSubtotals.ToArray();

                    // The HR legal monetary total is set only inside this block. Whenever
                    // HRTaxTotal is absent, HRLegalMonetaryTotal is absent too.
                    hrFisk.HRLegalMonetaryTotal = new Documents.V1.OASIS.UBL.v21.HRMonetaryTotalType();
                    hrFisk.HRLegalMonetaryTotal.TaxExclusiveAmount = new Documents.V1.OASIS.UBL.v21.TaxExclusiveAmountType();
                    hrFisk.HRLegalMonetaryTotal.TaxExclusiveAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode;
                    // Both HR monetary amounts are absolute values. For example, a tax-exclusive
                    // amount of -200.00 is written as 200.00, and the same holds for the
                    // out-of-scope amount.
                    hrFisk.HRLegalMonetaryTotal.TaxExclusiveAmount.Value = Math.Abs(odobrenje.total.HRFISK20Data_HRLegalMonetaryTotal_TaxExclusiveAmount);

                    hrFisk.HRLegalMonetaryTotal.OutOfScopeOfVATAmount = new Documents.V1.OASIS.UBL.v21.OutOfScopeOfVATAmountType();
                    hrFisk.HRLegalMonetaryTotal.OutOfScopeOfVATAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode;
                    hrFisk.HRLegalMonetaryTotal.OutOfScopeOfVATAmount.Value = Math.Abs(odobrenje.total.HRFISK20Data_HRLegalMonetaryTotal_OutOfScopeOfVATAmount);

                }

                // A fiscal extension is added only when it carries something. An empty
                // HRFISK20Data node is never serialized.
                if (hrFisk.HRTaxTotal != null || hrFisk.HRObracunPDVPoNaplati != null)
                {
                    // The extension wraps hrFisk as its single ExtensionContent item. The HR tax
                    // data and HRObracunPDVPoNaplati therefore always end up in the same
                    // HRFISK20Data node, never in separate extensions.
                    var ublExtension = new Documents.V1.OASIS.UBL.v21.UBLExtensionType();
                    ublExtension.ExtensionContent = new Documents.V1.OASIS.UBL.v21.ExtensionContentType();
                    ublExtension.ExtensionContent.Item = hrFisk;

                    ext.Add(ublExtension);
                }

                // This adds an unsigned sac:SignatureInformation placeholder as a second
                // UBLExtension, after the fiscal one. The signature itself is applied elsewhere.
                if (signOption == SignOptionEnum.NO_SIGNATURE_BUT_SIGNATURE_INFORMATION_NODE_INCLUDED)
                {
                    // Only this one SignOptionEnum member changes the output. Every other value
                    // adds no signature extension at all.
                    var documentSignatures = new Documents.V1.OASIS.UBL.v21.UBLDocumentSignaturesType();
                    // This XmlDocument serves only to create the XmlElement. The element is never
                    // appended to it, so the document itself stays empty.
                    XmlDocument signatureXml = new XmlDocument();
                    XmlElement[] signatures = new XmlElement[1];
                    // The element is created with the sac prefix and its namespace but with no
                    // children or attributes. It is an empty SignatureInformation node.
                    XmlElement signatureElement = signatureXml.CreateElement("sac", "SignatureInformation", "urn:oasis:names:specification:ubl:schema:xsd:SignatureAggregateComponents-2");
                    signatures[0] = signatureElement;

                    // The array holds exactly one element, so the placeholder always contributes a
                    // single SignatureInformation entry.
                    documentSignatures.SignatureInformation = signatures;

                    var signatureExtension = new Documents.V1.OASIS.UBL.v21.UBLExtensionType();
                    signatureExtension.ExtensionContent = new Documents.V1.OASIS.UBL.v21.ExtensionContentType();
                    signatureExtension.ExtensionContent.Item = documentSignatures;

                    ext.Add(signatureExtension);

                }

                // UBLExtensions is left null when the list is empty, so no empty ext:UBLExtensions
                // element is written.
                if (ext.Count > 0)
                    creditNote.UBLExtensions = ext.ToArray();

                // CustomizationID is set unconditionally and does not depend on ProfileID or on
                // any other input field.
                creditNote.CustomizationID = new Documents.V1.OASIS.UBL.v21.CustomizationIDType();
                // The CustomizationID is fixed and identifies the EN 16931 CIUS and the national
                // extension this document claims to follow.
                creditNote.CustomizationID.Value = "urn:cen.eu:en16931:2017#compliant#urn:mfin.gov.hr:cius-2025:1.0#conformant#urn:mfin.gov.hr:ext-2025:1.0";

                // ProfileID is left out entirely when the header value is null or empty.
                if (!string.IsNullOrEmpty(odobrenje.zaglavlje.ProfileID))
                {
                    // The comparison below goes through ToUpper, but the written value keeps the
                    // input's own case, so "p99:" with code "30" gives "p99:30". A null or empty
                    // payment means code leaves just the prefix, because string concatenation with
                    // null adds nothing.
                    var profileId = new Documents.V1.OASIS.UBL.v21.ProfileIDType();

                    // For a "P99:" profile (any case), the payment means code is appended. For
                    // example, "P99:" with code "30" gives "P99:30". Other profiles are copied
                    // unchanged.
                    if (odobrenje.zaglavlje.ProfileID.ToUpper() == "P99:")
                        profileId.Value = odobrenje.zaglavlje.ProfileID + odobrenje.zaglavlje.PaymentMeans_PaymentMeansCode;
                    else
                        profileId.Value = odobrenje.zaglavlje.ProfileID;

                    creditNote.ProfileID = profileId;
                }

                // CreditNote.ID is set only for a non-empty header ID. When the header has none,
                // the ID stays null.
                if (!string.IsNullOrEmpty(odobrenje.zaglavlje.ID))
                {
                    var id = new Documents.V1.OASIS.UBL.v21.IDType();
                    // Leading zeros are stripped, so "000123" becomes "123". An ID made only of
                    // zeros becomes an empty string.
                    id.Value = odobrenje.zaglavlje.ID.TrimStart(new char[] { '0' });
                    creditNote.ID = id;
                }

                // IssueDate and IssueTime are set unconditionally from the header, with no check
                // on their values.
                creditNote.IssueDate = new Documents.V1.OASIS.UBL.v21.IssueDateType();
                creditNote.IssueDate.Value = odobrenje.zaglavlje.IssueDate;

                creditNote.IssueTime = new Documents.V1.OASIS.UBL.v21.IssueTimeType();
                creditNote.IssueTime.Value = odobrenje.zaglavlje.IssueTime;

                // The header's InvoiceTypeCode becomes the CreditNoteTypeCode as given. When it is
                // null or empty, no type code element is set.
                if (!string.IsNullOrEmpty(odobrenje.zaglavlje.InvoiceTypeCode))
                {
                    creditNote.CreditNoteTypeCode = new Documents.V1.OASIS.UBL.v21.CreditNoteTypeCodeType();
                    creditNote.CreditNoteTypeCode.Value = odobrenje.zaglavlje.InvoiceTypeCode;
                }

                // The currency code is written as given. The same header value feeds every
                // currencyID attribute in the document: it is trimmed in the standard TaxTotal,
                // the line amounts and the line prices, and copied untrimmed elsewhere.
                creditNote.DocumentCurrencyCode = new Documents.V1.OASIS.UBL.v21.DocumentCurrencyCodeType();
                creditNote.DocumentCurrencyCode.Value = odobrenje.zaglavlje.DocumentCurrencyCode;

                // At most one Note is ever written, and its text is trimmed.
                if (!string.IsNullOrEmpty(odobrenje.zaglavlje.Note))
                {
                    creditNote.Note = new Documents.V1.OASIS.UBL.v21.NoteType[1];
                    creditNote.Note[0] = new Documents.V1.OASIS.UBL.v21.NoteType() { Value = odobrenje.zaglavlje.Note.Trim() };
                }

                // A null or empty list skips BillingReference altogether. Otherwise each entry is
                // checked on its own below.
                if (odobrenje.vezniDokumenti != null && odobrenje.vezniDokumenti.Count > 0)
                {
                    var br = new System.Collections.Generic.List<Documents.V1.OASIS.UBL.v21.BillingReferenceType>();
                    foreach (RacunZaSlanjeVezniDokument vezniDokument in odobrenje.vezniDokumenti)
                    {
                        // A related document with no invoice ID is skipped. BillingReference is
                        // set only if at least one entry survives.
                        if (!string.IsNullOrEmpty(vezniDokument.BillingReferenceInvoiceDocumentReferenceID))
                        {
                            var brVezniDokument = new Documents.V1.OASIS.UBL.v21.BillingReferenceType();
                            brVezniDokument.InvoiceDocumentReference = new Documents.V1.OASIS.UBL.v21.DocumentReferenceType();
                            // A referenced invoice number has its leading zeros and all spaces
                            // removed. For example, "0012 45" becomes "1245".
                            brVezniDokument.InvoiceDocumentReference.ID = new Documents.V1.OASIS.UBL.v21.IDType() { Value = vezniDokument.BillingReferenceInvoiceDocumentReferenceID.TrimStart(new char[] { '0' }).Replace(" ", "") };
                            // A description of only whitespace is skipped, and a null one is
                            // guarded before Trim.
                            if (vezniDokument.BillingReferenceInvoiceDocumentReferenceDocumentDescription is object && !string.IsNullOrEmpty(vezniDokument.BillingReferenceInvoiceDocumentReferenceDocumentDescription.Trim()))
                                brVezniDokument.InvoiceDocumentReference.DocumentDescription = new Documents.V1.OASIS.UBL.v21.DocumentDescriptionType[] { new Documents.V1.OASIS.UBL.v21.DocumentDescriptionType() { Value = vezniDokument.BillingReferenceInvoiceDocumentReferenceDocumentDescription.Trim() } };

                            // The referenced invoice's issue date is nullable. Without a value, no
                            // IssueDate element is produced for that reference.
                            if (vezniDokument.BillingReferenceInvoiceDocumentReferenceIssueDate.HasValue)
                                brVezniDokument.InvoiceDocumentReference.IssueDate = new Documents.V1.OASIS.UBL.v21.IssueDateType() { Value = vezniDokument.BillingReferenceInvoiceDocumentReferenceIssueDate.Value };
                            // Entries are kept in the order of vezniDokumenti, minus those skipped
                            // for having no invoice ID.
                            br.Add(brVezniDokument);
                        }
                    }
                    if (br.Count > 0)
                        creditNote.BillingReference = br.ToArray();
                }

                // When present, the contract reference becomes a single-element array holding the
                // trimmed ID.
                if (!string.IsNullOrEmpty(odobrenje.zaglavlje.ContractDocumentReference_ID))
                {
                    Documents.V1.OASIS.UBL.v21.DocumentReferenceType ContractDocumentReference = new Documents.V1.OASIS.UBL.v21.DocumentReferenceType();
                    ContractDocumentReference.ID = new Documents.V1.OASIS.UBL.v21.IDType() { Value = odobrenje.zaglavlje.ContractDocumentReference_ID.Trim() };
                    creditNote.ContractDocumentReference = new Documents.V1.OASIS.UBL.v21.DocumentReferenceType[] { ContractDocumentReference };
                }

                // Attachments become AdditionalDocumentReference entries in list order. Unlike
                // related documents, no entry is skipped here, so every attachment must be
                // complete.
                if (odobrenje.prilozi != null && odobrenje.prilozi.Count > 0)
                {
                    var ads = new System.Collections.Generic.List<Documents.V1.OASIS.UBL.v21.DocumentReferenceType>();
                    // counter starts at 1 and rises once per attachment whatever the extension, so
                    // IDs stay unique even when extensions repeat. Two PDF attachments give pdf-1
                    // and pdf-2.
                    int counter = 1;
                    foreach (RacunZaSlanjePrilog prilog in odobrenje.prilozi)
                    {
                        var docReference = new Documents.V1.OASIS.UBL.v21.DocumentReferenceType();
                        docReference.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                        // Attachment IDs are the extension without dots plus a 1-based sequence
                        // number. For example, ".pdf" as the second attachment gives "pdf-2".
                        docReference.ID.Value = prilog.DatotekaEkstenzija.Trim().Replace(".", "") + "-" + counter.ToString();
                        docReference.Attachment = new Documents.V1.OASIS.UBL.v21.AttachmentType();
                        docReference.Attachment.EmbeddedDocumentBinaryObject = new Documents.V1.OASIS.UBL.v21.EmbeddedDocumentBinaryObjectType();
                        // The MIME type, base name and extension are trimmed without null checks,
                        // so each attachment needs all three set.
                        docReference.Attachment.EmbeddedDocumentBinaryObject.mimeCode = prilog.DatotekaMIMEType.Trim();
                        // The file name is the base name plus the extension as given, dot
                        // included. For example, "racun" + ".pdf" gives "racun.pdf".
                        docReference.Attachment.EmbeddedDocumentBinaryObject.filename = prilog.DatotekaNaziv.Trim() + prilog.DatotekaEkstenzija.Trim();
                        // DatotekaBase64 must be valid Base64. Otherwise Convert.FromBase64String
                        // throws a FormatException and generation fails.
                        docReference.Attachment.EmbeddedDocumentBinaryObject.Value = Convert.FromBase64String(prilog.DatotekaBase64);
                        // The entry is added only after a successful Base64 decode. A decode
                        // failure therefore leaves no half-built reference in the list before the
                        // method fails.
                        ads.Add(docReference);
                        counter++;
                    }
                    creditNote.AdditionalDocumentReference = ads.ToArray();
                }

                // The supplier party is filled from posiljatelj, except for SellerContact, which
                // comes from zaglavlje further down.
                var acps = new Documents.V1.OASIS.UBL.v21.SupplierPartyType();
                var eParty = new Documents.V1.OASIS.UBL.v21.PartyType();
                // The supplier endpoint has no empty check, unlike almost every other supplier
                // field.
                eParty.EndpointID = new Documents.V1.OASIS.UBL.v21.EndpointIDType();
                // The supplier EndpointID is always written with schemeID "9934" and is not
                // optional. A null value here throws on Trim.
                eParty.EndpointID.schemeID = "9934";
                eParty.EndpointID.Value = odobrenje.posiljatelj.AccountingSupplierParty_Party_EndpointID.Trim();

                // Each optional supplier field below follows the same rule: a null or empty value
                // skips the element, and any other value is written trimmed.
                if (!string.IsNullOrEmpty(odobrenje.posiljatelj.AccountingSupplierParty_Party_PartyName_Name))
                {
                    var partyName = new Documents.V1.OASIS.UBL.v21.PartyNameType();
                    partyName.Name = new Documents.V1.OASIS.UBL.v21.NameType1();
                    partyName.Name.Value = odobrenje.posiljatelj.AccountingSupplierParty_Party_PartyName_Name.Trim();
                    eParty.PartyName = new Documents.V1.OASIS.UBL.v21.PartyNameType[] { partyName };
                }

                // Supplier PartyIdentification is written with schemeID "0201" when an ID is
                // present. Without an ID the property stays null.
                if (!string.IsNullOrEmpty(odobrenje.posiljatelj.AccountingSupplierParty_Party_PartyIdentification_ID))
                {
                    var identification = new Documents.V1.OASIS.UBL.v21.PartyIdentificationType();
                    identification.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                    identification.ID.schemeID = "0201";
                    identification.ID.Value = odobrenje.posiljatelj.AccountingSupplierParty_Party_PartyIdentification_ID.Trim();
                    eParty.PartyIdentification = new Documents.V1.OASIS.UBL.v21.PartyIdentificationType[] { identification };
                }

                // The address object is always attached to the party, even when every address
                // field is empty.
                var adrs = new Documents.V1.OASIS.UBL.v21.AddressType();

                if (!string.IsNullOrEmpty(odobrenje.posiljatelj.AccountingSupplierParty_Party_PostalAddress_StreetName))
                {
                    adrs.StreetName = new Documents.V1.OASIS.UBL.v21.StreetNameType();
                    adrs.StreetName.Value = odobrenje.posiljatelj.AccountingSupplierParty_Party_PostalAddress_StreetName.Trim();
                }
                if (!string.IsNullOrEmpty(odobrenje.posiljatelj.AccountingSupplierParty_Party_PostalAddress_CityName))
                {
                    adrs.CityName = new Documents.V1.OASIS.UBL.v21.CityNameType();
                    adrs.CityName.Value = odobrenje.posiljatelj.AccountingSupplierParty_Party_PostalAddress_CityName.Trim();
                }
                if (!string.IsNullOrEmpty(odobrenje.posiljatelj.AccountingSupplierParty_Party_PostalAddress_PostalZone))
                {
                    adrs.PostalZone = new Documents.V1.OASIS.UBL.v21.PostalZoneType();
                    adrs.PostalZone.Value = odobrenje.posiljatelj.AccountingSupplierParty_Party_PostalAddress_PostalZone.Trim();
                }
                if (!string.IsNullOrEmpty(odobrenje.posiljatelj.AccountingSupplierParty_Party_PostalAddress_AddressLine_Line))
                {
                    var addrLine = new Documents.V1.OASIS.UBL.v21.AddressLineType();
                    addrLine.Line = new Documents.V1.OASIS.UBL.v21.LineType();
                    addrLine.Line.Value = odobrenje.posiljatelj.AccountingSupplierParty_Party_PostalAddress_AddressLine_Line.Trim();
                    // At most a single address line is written, as a one-element array.
                    adrs.AddressLine = new Documents.V1.OASIS.UBL.v21.AddressLineType[] { addrLine };
                }
                if (!string.IsNullOrEmpty(odobrenje.posiljatelj.AccountingSupplierParty_Party_PostalAddress_Country_IdentificationCode))
                {
                    var country = new Documents.V1.OASIS.UBL.v21.CountryType();
                    country.IdentificationCode = new Documents.V1.OASIS.UBL.v21.IdentificationCodeType();
                    // The country code is trimmed here. The delivery location further down, which
                    // copies the customer country, does not trim it.
                    country.IdentificationCode.Value = odobrenje.posiljatelj.AccountingSupplierParty_Party_PostalAddress_Country_IdentificationCode.Trim();
                    adrs.Country = country;
                }
                eParty.PostalAddress = adrs;

                var partyTaxScheme = new Documents.V1.OASIS.UBL.v21.PartyTaxSchemeType();
                // PartyTaxScheme is emitted only when a company ID or a scheme ID exists, so no
                // empty element is produced.
                if (!string.IsNullOrEmpty(odobrenje.posiljatelj.AccountingSupplierParty_Party_PartyTaxScheme_CompanyID) || !string.IsNullOrEmpty(odobrenje.posiljatelj.AccountingSupplierParty_Party_PartyTaxScheme_TaxScheme_ID))
                {
                    if (!string.IsNullOrEmpty(odobrenje.posiljatelj.AccountingSupplierParty_Party_PartyTaxScheme_CompanyID))
                    {
                        partyTaxScheme.CompanyID = new Documents.V1.OASIS.UBL.v21.CompanyIDType();
                        partyTaxScheme.CompanyID.Value = odobrenje.posiljatelj.AccountingSupplierParty_Party_PartyTaxScheme_CompanyID.Trim();
                    }
                    if (!string.IsNullOrEmpty(odobrenje.posiljatelj.AccountingSupplierParty_Party_PartyTaxScheme_TaxScheme_ID))
                    {
                        // TaxScheme is filled only when its ID exists, so a PartyTaxScheme with
                        // only a CompanyID carries no TaxScheme.
                        partyTaxScheme.TaxScheme = new Documents.V1.OASIS.UBL.v21.TaxSchemeType();
                        partyTaxScheme.TaxScheme.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                        partyTaxScheme.TaxScheme.ID.Value = odobrenje.posiljatelj.AccountingSupplierParty_Party_PartyTaxScheme_TaxScheme_ID.Trim();
                    }

                    eParty.PartyTaxScheme = new Documents.V1.OASIS.UBL.v21.PartyTaxSchemeType[] { partyTaxScheme };
                }

                var pteg = new Documents.V1.OASIS.UBL.v21.PartyLegalEntityType();

                if (!string.IsNullOrEmpty(odobrenje.posiljatelj.AccountingSupplierParty_Party_PartyLegalEntity_RegistrationName))
                {
                    pteg.RegistrationName = new Documents.V1.OASIS.UBL.v21.RegistrationNameType();
                    pteg.RegistrationName.Value = odobrenje.posiljatelj.AccountingSupplierParty_Party_PartyLegalEntity_RegistrationName.Trim();
                }
                if (!string.IsNullOrEmpty(odobrenje.posiljatelj.AccountingSupplierParty_Party_PartyLegalEntity_CompanyID))
                {
                    pteg.CompanyID = new Documents.V1.OASIS.UBL.v21.CompanyIDType();
                    // The legal entity's company ID is independent of the PartyTaxScheme CompanyID
                    // above. Each one reads its own field of posiljatelj.
                    pteg.CompanyID.Value = odobrenje.posiljatelj.AccountingSupplierParty_Party_PartyLegalEntity_CompanyID.Trim();
                }
                // The whitespace check guards against a legal form of only spaces, which would
                // otherwise trim to an empty element.
                if (!string.IsNullOrEmpty(odobrenje.posiljatelj.AccountingSupplierParty_Party_PartyLegalEntity_CompanyLegalForm))
                {
                    if (!string.IsNullOrWhiteSpace(odobrenje.posiljatelj.AccountingSupplierParty_Party_PartyLegalEntity_CompanyLegalForm))
                    {
                        pteg.CompanyLegalForm = new Documents.V1.OASIS.UBL.v21.CompanyLegalFormType();
                        pteg.CompanyLegalForm.Value = odobrenje.posiljatelj.AccountingSupplierParty_Party_PartyLegalEntity_CompanyLegalForm.Trim();
                    }
                }
                // PartyLegalEntity is always emitted, even when none of its fields are set.
                eParty.PartyLegalEntity = new Documents.V1.OASIS.UBL.v21.PartyLegalEntityType[] { pteg };



                // Contact is attached only when an e-mail exists. Otherwise eParty.Contact stays
                // null.
                var contact = new Documents.V1.OASIS.UBL.v21.ContactType();
                if (!string.IsNullOrEmpty(odobrenje.posiljatelj.AccountingSupplierParty_Party_Contact_ElectronicMail))
                {
                    contact.ElectronicMail = new Documents.V1.OASIS.UBL.v21.ElectronicMailType();
                    contact.ElectronicMail.Value = odobrenje.posiljatelj.AccountingSupplierParty_Party_Contact_ElectronicMail.Trim();
                    eParty.Contact = contact;
                }
                acps.Party = eParty;

                // SellerContact is created when either its ID or its name is set, and each part is
                // filled only when non-empty. When the element exists, it always carries at least
                // one of the two.
                if (!string.IsNullOrEmpty(odobrenje.zaglavlje.AccountingSupplierParty_SellerContact_ID) || !string.IsNullOrEmpty(odobrenje.zaglavlje.AccountingSupplierParty_SellerContact_Name))
                {
                    acps.SellerContact = new Documents.V1.OASIS.UBL.v21.ContactType();
                    if (!string.IsNullOrEmpty(odobrenje.zaglavlje.AccountingSupplierParty_SellerContact_ID))
                    {
                        acps.SellerContact.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                        acps.SellerContact.ID.Value = odobrenje.zaglavlje.AccountingSupplierParty_SellerContact_ID.Trim();
                    }
                    if (!string.IsNullOrEmpty(odobrenje.zaglavlje.AccountingSupplierParty_SellerContact_Name))
                    {
                        acps.SellerContact.Name = new Documents.V1.OASIS.UBL.v21.NameType1();
                        acps.SellerContact.Name.Value = odobrenje.zaglavlje.AccountingSupplierParty_SellerContact_Name.Trim();
                    }
                }
                creditNote.AccountingSupplierParty = acps;

                // The customer side mirrors the supplier side from primatelj, with these
                // differences: the endpoint is optional, PartyIdentification is read from
                // zaglavlje, PartyLegalEntity holds only a registration name, and there is no
                // party-level Contact.
                var acpc = new Documents.V1.OASIS.UBL.v21.CustomerPartyType();
                var cParty = new Documents.V1.OASIS.UBL.v21.PartyType();
                if (!string.IsNullOrEmpty(odobrenje.primatelj.AccountingCustomerParty_Party_EndpointID))
                {
                    cParty.EndpointID = new Documents.V1.OASIS.UBL.v21.EndpointIDType();
                    // The customer endpoint is optional, but when present it uses the same scheme
                    // as the supplier.
                    cParty.EndpointID.schemeID = "9934";
                    cParty.EndpointID.Value = odobrenje.primatelj.AccountingCustomerParty_Party_EndpointID.Trim();
                }
                // The customer PartyIdentification is read from zaglavlje, not from primatelj like
                // the other customer fields.
                if (!string.IsNullOrEmpty(odobrenje.zaglavlje.AccountingCustomerParty_Party_PartyIdentification_ID))
                {
                    var identification = new Documents.V1.OASIS.UBL.v21.PartyIdentificationType();
                    identification.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                    identification.ID.schemeID = "0201";
                    identification.ID.Value = odobrenje.zaglavlje.AccountingCustomerParty_Party_PartyIdentification_ID.Trim();
                    cParty.PartyIdentification = new Documents.V1.OASIS.UBL.v21.PartyIdentificationType[] { identification };
                }
                // As on the supplier side, PostalAddress is attached even when all of its fields
                // are empty.
                var adrc = new Documents.V1.OASIS.UBL.v21.AddressType();
                if (!string.IsNullOrEmpty(odobrenje.primatelj.AccountingCustomerParty_Party_PostalAddress_StreetName))
                {
                    adrc.StreetName = new Documents.V1.OASIS.UBL.v21.StreetNameType();
                    adrc.StreetName.Value = odobrenje.primatelj.AccountingCustomerParty_Party_PostalAddress_StreetName.Trim();
                }
                if (!string.IsNullOrEmpty(odobrenje.primatelj.AccountingCustomerParty_Party_PostalAddress_CityName))
                {
                    adrc.CityName = new Documents.V1.OASIS.UBL.v21.CityNameType();
                    adrc.CityName.Value = odobrenje.primatelj.AccountingCustomerParty_Party_PostalAddress_CityName.Trim();
                }
                if (!string.IsNullOrEmpty(odobrenje.primatelj.AccountingCustomerParty_Party_PostalAddress_PostalZone))
                {
                    adrc.PostalZone = new Documents.V1.OASIS.UBL.v21.PostalZoneType();
                    adrc.PostalZone.Value = odobrenje.primatelj.AccountingCustomerParty_Party_PostalAddress_PostalZone.Trim();
                }
                if (!string.IsNullOrEmpty(odobrenje.primatelj.AccountingCustomerParty_Party_PostalAddress_AddressLine_Line))
                {
                    var addrLine = new Documents.V1.OASIS.UBL.v21.AddressLineType();
                    addrLine.Line = new Documents.V1.OASIS.UBL.v21.LineType();
                    addrLine.Line.Value = odobrenje.primatelj.AccountingCustomerParty_Party_PostalAddress_AddressLine_Line.Trim();
                    adrc.AddressLine = new Documents.V1.OASIS.UBL.v21.AddressLineType[] { addrLine };
                }
                if (!string.IsNullOrEmpty(odobrenje.primatelj.AccountingCustomerParty_Party_PostalAddress_Country_IdentificationCode))
                {
                    var country = new Documents.V1.OASIS.UBL.v21.CountryType();
                    country.IdentificationCode = new Documents.V1.OASIS.UBL.v21.IdentificationCodeType();
                    country.IdentificationCode.Value = odobrenje.primatelj.AccountingCustomerParty_Party_PostalAddress_Country_IdentificationCode.Trim();
                    adrc.Country = country;
                }
                cParty.PostalAddress = adrc;
                var cpts = new Documents.V1.OASIS.UBL.v21.PartyTaxSchemeType();
                // Same rule as for the supplier: PartyTaxScheme exists only when a company ID or a
                // scheme ID is present, and each inner part is filled only when non-empty.
                if (!string.IsNullOrEmpty(odobrenje.primatelj.AccountingCustomerParty_Party_PartyTaxScheme_CompanyID) || !string.IsNullOrEmpty(odobrenje.primatelj.AccountingCustomerParty_Party_PartyTaxScheme_TaxScheme_ID))
                {
                    if (!string.IsNullOrEmpty(odobrenje.primatelj.AccountingCustomerParty_Party_PartyTaxScheme_CompanyID))
                    {
                        cpts.CompanyID = new Documents.V1.OASIS.UBL.v21.CompanyIDType();
                        cpts.CompanyID.Value = odobrenje.primatelj.AccountingCustomerParty_Party_PartyTaxScheme_CompanyID.Trim();
                    }
                    if (!string.IsNullOrEmpty(odobrenje.primatelj.AccountingCustomerParty_Party_PartyTaxScheme_TaxScheme_ID))
                    {
                        cpts.TaxScheme = new Documents.V1.OASIS.UBL.v21.TaxSchemeType();
                        cpts.TaxScheme.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                        cpts.TaxScheme.ID.Value = odobrenje.primatelj.AccountingCustomerParty_Party_PartyTaxScheme_TaxScheme_ID.Trim();
                    }
                    cParty.PartyTaxScheme = new Documents.V1.OASIS.UBL.v21.PartyTaxSchemeType[] { cpts };
                }

                // PartyLegalEntity is always present for the customer, possibly without a
                // registration name.
                var pteC = new Documents.V1.OASIS.UBL.v21.PartyLegalEntityType();
                if (!string.IsNullOrEmpty(odobrenje.primatelj.AccountingCustomerParty_Party_PartyLegalEntity_RegistrationName))
                {
                    pteC.RegistrationName = new Documents.V1.OASIS.UBL.v21.RegistrationNameType();
                    pteC.RegistrationName.Value = odobrenje.primatelj.AccountingCustomerParty_Party_PartyLegalEntity_RegistrationName.Trim();
                }
                cParty.PartyLegalEntity = new Documents.V1.OASIS.UBL.v21.PartyLegalEntityType[] { pteC };
                acpc.Party = cParty;


                var accontactc = new Documents.V1.OASIS.UBL.v21.ContactType();
                // Only the first recipient contact is used. An AccountingContact element is
                // emitted even if that contact has no e-mail.
                if (odobrenje.primateljKontakti != null && odobrenje.primateljKontakti.Count > 0)
                {
                    // Only index 0 is read. A null or empty list leaves AccountingContact null,
                    // while a first contact without an e-mail still yields an empty
                    // AccountingContact.
                    if (!string.IsNullOrEmpty(odobrenje.primateljKontakti[0].AccountingCustomerParty_AccountingContact_ElectronicMail))
                    {
                        accontactc.ElectronicMail = new Documents.V1.OASIS.UBL.v21.ElectronicMailType();
                        // The customer contact e-mail is copied without Trim, unlike the supplier
                        // e-mail, which is trimmed.
                        accontactc.ElectronicMail.Value = odobrenje.primateljKontakti[0].AccountingCustomerParty_AccountingContact_ElectronicMail;
                    }
                    acpc.AccountingContact = accontactc;
                }
                creditNote.AccountingCustomerParty = acpc;

                // The delivery object is built step by step. Each later step only adds to
                // DeliveryLocation or Address and never replaces a part that an earlier step
                // created.
                var delivery = new Documents.V1.OASIS.UBL.v21.DeliveryType();
                delivery.ActualDeliveryDate = new Documents.V1.OASIS.UBL.v21.ActualDeliveryDateType() { Value = odobrenje.zaglavlje.Delivery_ActualDeliveryDate };

                // The delivery country defaults to the customer's address country.
                if (!string.IsNullOrEmpty(odobrenje.primatelj.AccountingCustomerParty_Party_PostalAddress_Country_IdentificationCode))
                {
                    delivery.DeliveryLocation = new Documents.V1.OASIS.UBL.v21.LocationType1();
                    delivery.DeliveryLocation.Address = new Documents.V1.OASIS.UBL.v21.AddressType();
                    delivery.DeliveryLocation.Address.Country = new Documents.V1.OASIS.UBL.v21.CountryType();
                    delivery.DeliveryLocation.Address.Country.IdentificationCode = new Documents.V1.OASIS.UBL.v21.IdentificationCodeType();
                    // The country code is copied here without Trim, although the customer address
                    // above trims the same value.
                    delivery.DeliveryLocation.Address.Country.IdentificationCode.Value = odobrenje.primatelj.AccountingCustomerParty_Party_PostalAddress_Country_IdentificationCode;
                }
                // Each delivery field creates DeliveryLocation and Address on demand, so any
                // subset can be filled without overwriting earlier parts.
                if (!string.IsNullOrEmpty(odobrenje.zaglavlje.Delivery_DeliveryLocation_ID))
                {
                    if (delivery.DeliveryLocation == null)
                        delivery.DeliveryLocation = new Documents.V1.OASIS.UBL.v21.LocationType1();

                    delivery.DeliveryLocation.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                    // The location ID is copied without Trim. Its schemeID and schemeAgencyName
                    // are copied as given and may be null.
                    delivery.DeliveryLocation.ID.Value = odobrenje.zaglavlje.Delivery_DeliveryLocation_ID;
                    delivery.DeliveryLocation.ID.schemeID = odobrenje.zaglavlje.Delivery_DeliveryLocation_ID_SchemeID;
                    delivery.DeliveryLocation.ID.schemeAgencyName = odobrenje.zaglavlje.Delivery_DeliveryLocation_ID_schemeAgencyName;
                }
                if (!string.IsNullOrEmpty(odobrenje.zaglavlje.Delivery_DeliveryLocation_Address_StreetName))
                {
                    if (delivery.DeliveryLocation == null)
                        delivery.DeliveryLocation = new Documents.V1.OASIS.UBL.v21.LocationType1();
                    if (delivery.DeliveryLocation.Address == null)
                        delivery.DeliveryLocation.Address = new Documents.V1.OASIS.UBL.v21.AddressType();
                    delivery.DeliveryLocation.Address.StreetName = new Documents.V1.OASIS.UBL.v21.StreetNameType();
                    // Delivery address street, city and postal zone are copied untrimmed, unlike
                    // the party addresses.
                    delivery.DeliveryLocation.Address.StreetName.Value = odobrenje.zaglavlje.Delivery_DeliveryLocation_Address_StreetName;
                }
                if (!string.IsNullOrEmpty(odobrenje.zaglavlje.Delivery_DeliveryLocation_Address_CityName))
                {
                    if (delivery.DeliveryLocation == null)
                        delivery.DeliveryLocation = new Documents.V1.OASIS.UBL.v21.LocationType1();
                    if (delivery.DeliveryLocation.Address == null)
                        delivery.DeliveryLocation.Address = new Documents.V1.OASIS.UBL.v21.AddressType();
                    delivery.DeliveryLocation.Address.CityName = new Documents.V1.OASIS.UBL.v21.CityNameType();
                    delivery.DeliveryLocation.Address.CityName.Value = odobrenje.zaglavlje.Delivery_DeliveryLocation_Address_CityName;
                }
                if (!string.IsNullOrEmpty(odobrenje.zaglavlje.Delivery_DeliveryLocation_Address_PostalZone))
                {
                    if (delivery.DeliveryLocation == null)
                        delivery.DeliveryLocation = new Documents.V1.OASIS.UBL.v21.LocationType1();
                    if (delivery.DeliveryLocation.Address == null)
                        delivery.DeliveryLocation.Address = new Documents.V1.OASIS.UBL.v21.AddressType();
                    delivery.DeliveryLocation.Address.PostalZone = new Documents.V1.OASIS.UBL.v21.PostalZoneType();
                    delivery.DeliveryLocation.Address.PostalZone.Value = odobrenje.zaglavlje.Delivery_DeliveryLocation_Address_PostalZone;
                }
                // A delivery party name also forces an empty DeliveryLocation into existence.
                if (!string.IsNullOrEmpty(odobrenje.zaglavlje.Delivery_DeliveryParty_PartyName_Name))
                {
                    // Only DeliveryLocation is created here, not Address, so a delivery party name
                    // alone produces an empty location element.
                    if (delivery.DeliveryLocation == null)
                        delivery.DeliveryLocation = new Documents.V1.OASIS.UBL.v21.LocationType1();

                    var devPN = new Documents.V1.OASIS.UBL.v21.PartyNameType();
                    devPN.Name = new Documents.V1.OASIS.UBL.v21.NameType1();
                    devPN.Name.Value = odobrenje.zaglavlje.Delivery_DeliveryParty_PartyName_Name;
                    // The delivery party carries only a PartyName, with no identifiers or address.
                    delivery.DeliveryParty = new Documents.V1.OASIS.UBL.v21.PartyType();
                    delivery.DeliveryParty.PartyName = new Documents.V1.OASIS.UBL.v21.PartyNameType[] { devPN };
                }


                // Delivery is always emitted with ActualDeliveryDate, even when no location or
                // party data exist.
                creditNote.Delivery = new Documents.V1.OASIS.UBL.v21.DeliveryType[] { delivery };

                // PaymentMeans is always written with the header's payment means code. The same
                // code also feeds the "P99:" ProfileID suffix above.
                var pm = new Documents.V1.OASIS.UBL.v21.PaymentMeansType();
                pm.PaymentMeansCode = new Documents.V1.OASIS.UBL.v21.PaymentMeansCodeType();
                pm.PaymentMeansCode.Value = odobrenje.zaglavlje.PaymentMeans_PaymentMeansCode;
                if (!string.IsNullOrEmpty(odobrenje.zaglavlje.PaymentMeans_InstructionNote))
                {
                    pm.InstructionNote = new Documents.V1.OASIS.UBL.v21.InstructionNoteType[1];
                    // InstructionNote is copied without Trim, while PaymentID and InstructionID
                    // below are trimmed.
                    pm.InstructionNote[0] = new Documents.V1.OASIS.UBL.v21.InstructionNoteType() { Value = odobrenje.zaglavlje.PaymentMeans_InstructionNote };
                }
                if (!string.IsNullOrEmpty(odobrenje.zaglavlje.PaymentMeans_PaymentID))
                {
                    pm.PaymentID = new Documents.V1.OASIS.UBL.v21.PaymentIDType[1];
                    pm.PaymentID[0] = new Documents.V1.OASIS.UBL.v21.PaymentIDType() { Value = odobrenje.zaglavlje.PaymentMeans_PaymentID.Trim() };
                }
                if (!string.IsNullOrEmpty(odobrenje.zaglavlje.PaymentMeans_InstructionID))
                {
                    pm.InstructionID = new Documents.V1.OASIS.UBL.v21.InstructionIDType();
                    pm.InstructionID.Value = odobrenje.zaglavlje.PaymentMeans_InstructionID.Trim();
                }
                // PaymentDueDate and PayeeFinancialAccount are always written, whatever the values
                // in zaglavlje.
                pm.PaymentDueDate = new Documents.V1.OASIS.UBL.v21.PaymentDueDateType();
                // The due date is copied as given, with no check.
                pm.PaymentDueDate.Value = odobrenje.zaglavlje.DueDate;
                var fa = new Documents.V1.OASIS.UBL.v21.FinancialAccountType();
                fa.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                // The payee account ID is copied as given, with no empty check and no Trim.
                fa.ID.Value = odobrenje.zaglavlje.PaymentMeans_PayeeFinancialAccount_ID;
                pm.PayeeFinancialAccount = fa;
                creditNote.PaymentMeans = new Documents.V1.OASIS.UBL.v21.PaymentMeansType[] { pm };

                // The standard TaxTotal is built again from the same porezi, porezPet and
                // porezPpmv inputs as the HR extension, but with its own inclusion rules and field
                // sources.
                var ttot = new Documents.V1.OASIS.UBL.v21.TaxTotalType();
                ttot.TaxAmount = new Documents.V1.OASIS.UBL.v21.TaxAmountType();
                // The amount is made absolute, so a source total of -25.00 is written as 25.00,
                // the same value the HR TaxAmount receives.
                ttot.TaxAmount.Value = Math.Abs(odobrenje.total.TaxTotal_TaxAmount);
                // Calling ToString and Trim requires DocumentCurrencyCode to be non-null at this
                // point. The trimmed code is reused for each currencyID in this TaxTotal.
                ttot.TaxAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode.ToString().Trim();
                var tsubl = new System.Collections.Generic.List<Documents.V1.OASIS.UBL.v21.TaxSubtotalType>();
                // A null or empty porezi adds no regular rows here. The HR block above has no such
                // guard and reads porezi whenever it runs.
                if (odobrenje.porezi != null && odobrenje.porezi.Count > 0)
                {
                    foreach (RacunZaSlanjePorez porez in odobrenje.porezi)
                    {
                        // Each regular row becomes one TaxSubtotal with absolute amounts. For
                        // example, -100.00 taxable and -25.00 tax are written as 100.00 and 25.00.
                        var tsub = new Documents.V1.OASIS.UBL.v21.TaxSubtotalType();
                        tsub.TaxableAmount = new Documents.V1.OASIS.UBL.v21.TaxableAmountType();
                        tsub.TaxableAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode.ToString().Trim();
                        tsub.TaxableAmount.Value = Math.Abs(porez.TaxTotal_TaxSubtotal_TaxableAmount);
                        tsub.TaxAmount = new Documents.V1.OASIS.UBL.v21.TaxAmountType();
                        tsub.TaxAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode.ToString().Trim();
                        tsub.TaxAmount.Value = Math.Abs(porez.TaxTotal_TaxSubtotal_TaxAmount);

                        // TaxCategory is created only when the category ID is non-empty, and the
                        // following Percent assignment dereferences it.
                        if (!string.IsNullOrEmpty(porez.TaxTotal_TaxSubtotal_TaxCategory_ID))
                        {
                            tsub.TaxCategory = new Documents.V1.OASIS.UBL.v21.TaxCategoryType();
                            tsub.TaxCategory.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                            // The category ID is trimmed here but not in the HR subtotal built
                            // from the same row.
                            tsub.TaxCategory.ID.Value = porez.TaxTotal_TaxSubtotal_TaxCategory_ID.ToString().Trim();
                        }

                        tsub.TaxCategory.Percent = new Documents.V1.OASIS.UBL.v21.PercentType1();
                        tsub.TaxCategory.Percent.Value = porez.TaxTotal_TaxSubtotal_TaxCategory_Percent;

                        // An exemption reason is attached only for these category codes, and only
                        // when the rate is exactly 0. Other categories never carry a reason here,
                        // even if one is supplied.
                        if ((porez.TaxTotal_TaxSubtotal_TaxCategory_ID.ToUpper() == "K" || porez.TaxTotal_TaxSubtotal_TaxCategory_ID.ToUpper() == "G" || porez.TaxTotal_TaxSubtotal_TaxCategory_ID.ToUpper() == "E" || porez.TaxTotal_TaxSubtotal_TaxCategory_ID.ToUpper() == "AE" || porez.TaxTotal_TaxSubtotal_TaxCategory_ID.ToUpper() == "O") && porez.TaxTotal_TaxSubtotal_TaxCategory_Percent == 0)
                        {

                            // The reason is copied as given in this branch with no empty check, so
                            // a matching category at 0 percent gets a TaxExemptionReason element
                            // even when the source reason is null or empty.
                            var codeTaxexemptions = new System.Collections.Generic.List<Documents.V1.OASIS.UBL.v21.TaxExemptionReasonType>();
                            var codeTaxexemption = new Documents.V1.OASIS.UBL.v21.TaxExemptionReasonType();
                            codeTaxexemption.Value = porez.TaxTotal_TaxSubtotal_TaxCategory_TaxExemptionReason;
                            codeTaxexemptions.Add(codeTaxexemption);
                            tsub.TaxCategory.TaxExemptionReason = codeTaxexemptions.ToArray();

                        }



                        // TaxScheme is optional here. Without a scheme ID, the category has no
                        // TaxScheme.
                        if (!string.IsNullOrEmpty(porez.TaxTotal_TaxSubtotal_TaxCategory_TaxScheme_ID))
                        {
                            tsub.TaxCategory.TaxScheme = new Documents.V1.OASIS.UBL.v21.TaxSchemeType();
                            tsub.TaxCategory.TaxScheme.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                            tsub.TaxCategory.TaxScheme.ID.Value = porez.TaxTotal_TaxSubtotal_TaxCategory_TaxScheme_ID.ToString().Trim();
                        }

                        tsubl.Add(tsub);
                    }
                }
                // In the standard TaxTotal, the PET and PPMV subtotals depend only on a non-null
                // DokumentBroj, not on PET_Indikator or the PPMV flag as in the extension block.
                if (odobrenje.porezPet != null)
                    if (odobrenje.porezPet.DokumentBroj != null)
                    {
                        // The PET subtotal reads all of its fields from the TaxSubtotal_* members
                        // of porezPet. It does not use zaglavljePet, which supplies percent,
                        // reason and scheme in the HR block.
                        var petTsub = new Documents.V1.OASIS.UBL.v21.TaxSubtotalType();
                        petTsub.TaxableAmount = new Documents.V1.OASIS.UBL.v21.TaxableAmountType();
                        petTsub.TaxableAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode.ToString().Trim();
                        petTsub.TaxableAmount.Value = Math.Abs(odobrenje.porezPet.TaxSubtotal_TaxableAmount);
                        petTsub.TaxAmount = new Documents.V1.OASIS.UBL.v21.TaxAmountType();
                        petTsub.TaxAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode.ToString().Trim();
                        petTsub.TaxAmount.Value = Math.Abs(odobrenje.porezPet.TaxSubtotal_TaxAmount);
                        if (!string.IsNullOrEmpty(odobrenje.porezPet.TaxSubtotal_TaxCategory_ID))
                        {
                            petTsub.TaxCategory = new Documents.V1.OASIS.UBL.v21.TaxCategoryType();
                            petTsub.TaxCategory.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                            petTsub.TaxCategory.ID.Value = odobrenje.porezPet.TaxSubtotal_TaxCategory_ID.ToString().Trim();
                        }
                        petTsub.TaxCategory.Percent = new Documents.V1.OASIS.UBL.v21.PercentType1();
                        petTsub.TaxCategory.Percent.Value = odobrenje.porezPet.TaxSubtotal_TaxCategory_Percent;
                        // Unlike the regular rows, the PET exemption reason is always attached,
                        // whatever its value.
                        var petTaxExemptionReason = new Documents.V1.OASIS.UBL.v21.TaxExemptionReasonType();
                        petTaxExemptionReason.Value = odobrenje.porezPet.TaxSubtotal_TaxCategory_TaxExemptionReason;
                        petTsub.TaxCategory.TaxExemptionReason = new Documents.V1.OASIS.UBL.v21.TaxExemptionReasonType[] { petTaxExemptionReason };
                        if (!string.IsNullOrEmpty(odobrenje.porezPet.TaxSubtotal_TaxCategory_TaxScheme_ID))
                        {
                            petTsub.TaxCategory.TaxScheme = new Documents.V1.OASIS.UBL.v21.TaxSchemeType();
                            petTsub.TaxCategory.TaxScheme.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                            petTsub.TaxCategory.TaxScheme.ID.Value = odobrenje.porezPet.TaxSubtotal_TaxCategory_TaxScheme_ID.ToString().Trim();
                        }
                        tsubl.Add(petTsub);
                    }
                // The PPMV row is appended after the PET row, so when both exist the order of
                // subtotals is regular rows, PET, PPMV.
                if (odobrenje.porezPpmv != null)
                    if (odobrenje.porezPpmv.DokumentBroj != null)
                    {
                        var ppmvTsub = new Documents.V1.OASIS.UBL.v21.TaxSubtotalType();
                        ppmvTsub.TaxableAmount = new Documents.V1.OASIS.UBL.v21.TaxableAmountType();
                        ppmvTsub.TaxableAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode.ToString().Trim();
                        // PPMV amounts keep their source sign here as well, matching the HR
                        // extension block.
                        ppmvTsub.TaxableAmount.Value = odobrenje.porezPpmv.TaxTotal_TaxSubtotal_TaxableAmount;
                        ppmvTsub.TaxAmount = new Documents.V1.OASIS.UBL.v21.TaxAmountType();
                        ppmvTsub.TaxAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode.ToString().Trim();
                        ppmvTsub.TaxAmount.Value = odobrenje.porezPpmv.TaxTotal_TaxSubtotal_TaxAmount;

                        // The category ID comes from TaxTotal_TaxSubtotal_TaxCategory_ID. The HR
                        // extension uses the HRFISK20Data_* ID of the same porezPpmv entry.
                        if (!string.IsNullOrEmpty(odobrenje.porezPpmv.TaxTotal_TaxSubtotal_TaxCategory_ID))
                        {
                            ppmvTsub.TaxCategory = new Documents.V1.OASIS.UBL.v21.TaxCategoryType();
                            ppmvTsub.TaxCategory.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                            ppmvTsub.TaxCategory.ID.Value = odobrenje.porezPpmv.TaxTotal_TaxSubtotal_TaxCategory_ID.ToString().Trim();
                        }
                        ppmvTsub.TaxCategory.Percent = new Documents.V1.OASIS.UBL.v21.PercentType1();
                        // Percent, exemption reason and scheme for the PPMV subtotal are taken
                        // from the AllowanceCharge_* fields of porezPpmv.
                        ppmvTsub.TaxCategory.Percent.Value = odobrenje.porezPpmv.AllowanceCharge_TaxCategory_Percent;
                        // The PPMV exemption reason is always attached, whatever its value, as
                        // with PET.
                        var ppmvcodeTaxExem = new Documents.V1.OASIS.UBL.v21.TaxExemptionReasonType();
                        ppmvcodeTaxExem.Value = odobrenje.porezPpmv.AllowanceCharge_TaxCategory_TaxExemptionReason;
                        ppmvTsub.TaxCategory.TaxExemptionReason = new Documents.V1.OASIS.UBL.v21.TaxExemptionReasonType[] { ppmvcodeTaxExem };
                        if (!string.IsNullOrEmpty(odobrenje.porezPpmv.AllowanceCharge_TaxCategory_TaxScheme_ID))
                        {
                            ppmvTsub.TaxCategory.TaxScheme = new Documents.V1.OASIS.UBL.v21.TaxSchemeType();
                            ppmvTsub.TaxCategory.TaxScheme.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                            ppmvTsub.TaxCategory.TaxScheme.ID.Value = odobrenje.porezPpmv.AllowanceCharge_TaxCategory_TaxScheme_ID.ToString().Trim();
                        }
                        tsubl.Add(ppmvTsub);
                    }
                // With no rows at all, TaxSubtotal stays null and only TaxAmount is set when ttot
                // is handed to MathHandler.
                if (tsubl.Count > 0)
                    ttot.TaxSubtotal = tsubl.ToArray();
                // Same pattern for the standard TaxTotal: the adjusted copy is used when
                // MathHandler returns one, otherwise the original ttot.
                var taxTotalFixed = MathHandler.EvvarenFixTaxSubtotals(ttot);
                if (taxTotalFixed != null)
                    creditNote.TaxTotal = new Documents.V1.OASIS.UBL.v21.TaxTotalType[] { taxTotalFixed };
                else
                    creditNote.TaxTotal = new Documents.V1.OASIS.UBL.v21.TaxTotalType[] { ttot };

                // All legal monetary totals are always emitted as absolute values, including zero
                // charge, allowance, prepaid and rounding amounts.
                var lmt = new Documents.V1.OASIS.UBL.v21.MonetaryTotalType();
                // Every legal total pairs an absolute value with the untrimmed currency code. For
                // example, a payable amount of -125.00 is written as 125.00.
                lmt.LineExtensionAmount = new Documents.V1.OASIS.UBL.v21.LineExtensionAmountType();
                lmt.LineExtensionAmount.Value = Math.Abs(odobrenje.total.LegalMonetaryTotal_LineExtensionAmount);
                lmt.LineExtensionAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode;

                lmt.TaxExclusiveAmount = new Documents.V1.OASIS.UBL.v21.TaxExclusiveAmountType();
                lmt.TaxExclusiveAmount.Value = Math.Abs(odobrenje.total.LegalMonetaryTotal_TaxExclusiveAmount);
                lmt.TaxExclusiveAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode;

                lmt.TaxInclusiveAmount = new Documents.V1.OASIS.UBL.v21.TaxInclusiveAmountType();
                lmt.TaxInclusiveAmount.Value = Math.Abs(odobrenje.total.LegalMonetaryTotal_TaxInclusiveAmount);
                lmt.TaxInclusiveAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode;

                lmt.PayableAmount = new Documents.V1.OASIS.UBL.v21.PayableAmountType();
                lmt.PayableAmount.Value = Math.Abs(odobrenje.total.LegalMonetaryTotal_PayableAmount);
                lmt.PayableAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode;

                lmt.ChargeTotalAmount = new Documents.V1.OASIS.UBL.v21.ChargeTotalAmountType();
                lmt.ChargeTotalAmount.Value = Math.Abs(odobrenje.total.LegalMonetaryTotal_ChargeTotalAmount);
                lmt.ChargeTotalAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode;

                lmt.AllowanceTotalAmount = new Documents.V1.OASIS.UBL.v21.AllowanceTotalAmountType();
                lmt.AllowanceTotalAmount.Value = Math.Abs(odobrenje.total.LegalMonetaryTotal_AllowanceTotalAmount);
                lmt.AllowanceTotalAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode;

                lmt.PrepaidAmount = new Documents.V1.OASIS.UBL.v21.PrepaidAmountType();
                lmt.PrepaidAmount.Value = Math.Abs(odobrenje.total.LegalMonetaryTotal_PrepaidAmount);
                lmt.PrepaidAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode;

                // The rounding amount is made absolute as well, so a rounding of -0.01 becomes
                // 0.01 and its direction is lost in the output.
                lmt.PayableRoundingAmount = new Documents.V1.OASIS.UBL.v21.PayableRoundingAmountType();
                lmt.PayableRoundingAmount.Value = Math.Abs(odobrenje.total.LegalMonetaryTotal_PayableRoundingAmount);
                lmt.PayableRoundingAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode;
                creditNote.LegalMonetaryTotal = lmt;

                // Document-level allowances come from each tax row with a nonzero
                // AllowanceCharge_Amount, plus the PPMV charge. These are always emitted as
                // allowances (ChargeIndicator false) with a positive amount.
                if ((odobrenje.porezi != null && odobrenje.porezi.Count > 0) || odobrenje.zaglavlje.PPMV == "D")
                {
                    // acO gathers allowances from the tax rows first and then the PPMV entry. It
                    // is attached to the document only when it ends up non-empty.
                    var acO = new System.Collections.Generic.List<Documents.V1.OASIS.UBL.v21.AllowanceChargeType>();
                    // This inner null check lets a PPMV-only document, with porezi null and the
                    // flag "D", enter the block without failing on the loop.
                    if (odobrenje.porezi != null)
                    foreach (RacunZaSlanjePorez porez in odobrenje.porezi)
                    {
                        // Rows with a zero amount produce no AllowanceCharge. If every row is zero
                        // and there is no PPMV entry, the element is omitted.
                        if (porez.AllowanceCharge_Amount != 0)
                        {
                            var ac = new Documents.V1.OASIS.UBL.v21.AllowanceChargeType();

                            ac.ChargeIndicator = new Documents.V1.OASIS.UBL.v21.ChargeIndicatorType();
                            ac.ChargeIndicator.Value = false;

                            ac.AllowanceChargeReasonCode = new Documents.V1.OASIS.UBL.v21.AllowanceChargeReasonCodeType();
                            // The reason code and reason text are copied from the tax row without
                            // empty checks.
                            ac.AllowanceChargeReasonCode.Value = porez.AllowanceCharge_AllowanceChargeReasonCode;

                            var acrtype = new Documents.V1.OASIS.UBL.v21.AllowanceChargeReasonType();
                            acrtype.Value = porez.AllowanceCharge_AllowanceChargeReason;
                            ac.AllowanceChargeReason = new Documents.V1.OASIS.UBL.v21.AllowanceChargeReasonType[] { acrtype };
                            ac.Amount = new Documents.V1.OASIS.UBL.v21.AmountType2();
                            ac.Amount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode;
                            // For example, a row amount of -10.00 and one of 10.00 both give an
                            // allowance of 10.00.
                            ac.Amount.Value = Math.Abs(porez.AllowanceCharge_Amount);
                            // Each allowance carries exactly one TaxCategory that repeats the
                            // row's category ID, percent and scheme, all untrimmed.
                            var acTaxCat = new System.Collections.Generic.List<Documents.V1.OASIS.UBL.v21.TaxCategoryType>();
                            var acTaxCatI = new Documents.V1.OASIS.UBL.v21.TaxCategoryType();
                            acTaxCatI.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                            acTaxCatI.ID.Value = porez.TaxTotal_TaxSubtotal_TaxCategory_ID;
                            acTaxCatI.Percent = new Documents.V1.OASIS.UBL.v21.PercentType1();
                            acTaxCatI.Percent.Value = porez.TaxTotal_TaxSubtotal_TaxCategory_Percent;
                            acTaxCatI.TaxScheme = new Documents.V1.OASIS.UBL.v21.TaxSchemeType();
                            acTaxCatI.TaxScheme.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                            acTaxCatI.TaxScheme.ID.Value = porez.TaxTotal_TaxSubtotal_TaxCategory_TaxScheme_ID;
                            acTaxCat.Add(acTaxCatI);
                            ac.TaxCategory = acTaxCat.ToArray();
                            acO.Add(ac);
                        }
                    }

                    // This branch reads porezPpmv without a null check, so a PPMV of "D" requires
                    // porezPpmv to be populated.
                    if (odobrenje.zaglavlje.PPMV == "D")
                    {
                        // A zero PPMV amount produces no entry, even when the flag is "D".
                        if (odobrenje.porezPpmv.AllowanceCharge_Amount != 0)
                        {
                            // Unlike the row allowances, the PPMV entry has no reason code, and
                            // its tax category includes a Name and an always-present exemption
                            // reason.
                            var ppmvpoAc = new Documents.V1.OASIS.UBL.v21.AllowanceChargeType();

                            ppmvpoAc.ChargeIndicator = new Documents.V1.OASIS.UBL.v21.ChargeIndicatorType();
                            // A null AllowanceCharge_ChargeIndicator is treated as a charge
                            // (true).
                            ppmvpoAc.ChargeIndicator.Value = odobrenje.porezPpmv.AllowanceCharge_ChargeIndicator.HasValue ? odobrenje.porezPpmv.AllowanceCharge_ChargeIndicator.Value : true;

                            var acrtypeppmvPP = new Documents.V1.OASIS.UBL.v21.AllowanceChargeReasonType();
                            acrtypeppmvPP.Value = odobrenje.porezPpmv.AllowanceCharge_AllowanceChargeReason;
                            ppmvpoAc.AllowanceChargeReason = new Documents.V1.OASIS.UBL.v21.AllowanceChargeReasonType[] { acrtypeppmvPP };
                            ppmvpoAc.Amount = new Documents.V1.OASIS.UBL.v21.AmountType2();
                            ppmvpoAc.Amount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode;
                            // The PPMV allowance/charge amount keeps its source sign, while the
                            // ChargeIndicator defaults to true when unset.
                            ppmvpoAc.Amount.Value = odobrenje.porezPpmv.AllowanceCharge_Amount;

                            // The PPMV allowance category is filled entirely from the
                            // AllowanceCharge_* fields of porezPpmv, the same fields whose percent
                            // and reason also feed the PPMV TaxSubtotal.
                            var acTaxCatPpP = new System.Collections.Generic.List<Documents.V1.OASIS.UBL.v21.TaxCategoryType>();
                            var acTaxCatPpI = new Documents.V1.OASIS.UBL.v21.TaxCategoryType();
                            acTaxCatPpI.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                            acTaxCatPpI.ID.Value = odobrenje.porezPpmv.AllowanceCharge_TaxCategory_ID;
                            acTaxCatPpI.Name = new Documents.V1.OASIS.UBL.v21.NameType1();
                            acTaxCatPpI.Name.Value = odobrenje.porezPpmv.AllowanceCharge_TaxCategory_Name;
                            acTaxCatPpI.Percent = new Documents.V1.OASIS.UBL.v21.PercentType1();
                            acTaxCatPpI.Percent.Value = odobrenje.porezPpmv.AllowanceCharge_TaxCategory_Percent;
                            var ppmvacTaxCatPpITaxEx = new Documents.V1.OASIS.UBL.v21.TaxExemptionReasonType();
                            ppmvacTaxCatPpITaxEx.Value = odobrenje.porezPpmv.AllowanceCharge_TaxCategory_TaxExemptionReason;
                            acTaxCatPpI.TaxExemptionReason = new Documents.V1.OASIS.UBL.v21.TaxExemptionReasonType[] { ppmvacTaxCatPpITaxEx };
                            acTaxCatPpI.TaxScheme = new Documents.V1.OASIS.UBL.v21.TaxSchemeType();
                            acTaxCatPpI.TaxScheme.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                            acTaxCatPpI.TaxScheme.ID.Value = odobrenje.porezPpmv.AllowanceCharge_TaxCategory_TaxScheme_ID;
                            acTaxCatPpP.Add(acTaxCatPpI);
                            ppmvpoAc.TaxCategory = acTaxCatPpP.ToArray();
                            acO.Add(ppmvpoAc);
                        }
                    }

                    if (acO.Count > 0)
                        creditNote.AllowanceCharge = acO.ToArray();
                }


                // Lines are written only when stavke has entries. Otherwise CreditNoteLine stays
                // null.
                if (odobrenje.stavke != null && odobrenje.stavke.Count > 0)
                {
                    var creditNoteLines = new System.Collections.Generic.List<Documents.V1.OASIS.UBL.v21.CreditNoteLineType>();
                    // Line IDs are sequential from 1 and count PET companion lines too.
                    var counter = 1;
                    foreach (RacunZaSlanjeStavke stavka in odobrenje.stavke)
                    {
                        var creditNoteLine = new Documents.V1.OASIS.UBL.v21.CreditNoteLineType();

                        // This is reset for each source line. It becomes non-null only when the
                        // line has a PET companion, which is then appended right after it.
                        Documents.V1.OASIS.UBL.v21.CreditNoteLineType petCreditNoteLine = null;

                        creditNoteLine.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                        creditNoteLine.ID.Value = counter.ToString();

                        creditNoteLine.CreditedQuantity = new Documents.V1.OASIS.UBL.v21.CreditedQuantityType();
                        creditNoteLine.CreditedQuantity.unitCode = stavka.InvoiceLine_unitCode;
                        // Quantities are made absolute, so a quantity of -3 is written as 3.
                        creditNoteLine.CreditedQuantity.Value = Math.Abs(stavka.InvoiceLine_InvoicedQuantity);

                        creditNoteLine.LineExtensionAmount = new Documents.V1.OASIS.UBL.v21.LineExtensionAmountType();
                        creditNoteLine.LineExtensionAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode.ToString().Trim();
                        // The line amount is made absolute, for example -45.00 becomes 45.00, in
                        // line with the document totals.
                        creditNoteLine.LineExtensionAmount.Value = Math.Abs(stavka.InvoiceLine_LineExtensionAmount);

                        creditNoteLine.Item = new Documents.V1.OASIS.UBL.v21.ItemType();
                        creditNoteLine.Item.Name = new Documents.V1.OASIS.UBL.v21.NameType1();
                        // The item name is copied without Trim or an empty check. The unit-code
                        // error message below reads it back from this element.
                        creditNoteLine.Item.Name.Value = stavka.InvoiceLine_Item_Name;

                        // The standard item identification is written only when both the ID and
                        // its scheme are present, because the schemeID attribute goes with the
                        // value.
                        if (!string.IsNullOrEmpty(stavka.InvoiceLine_StandardItemIdentification_ID) && !string.IsNullOrEmpty(stavka.InvoiceLine_StandardItemIdentification_SchemeID))
                        {
                            creditNoteLine.Item.StandardItemIdentification = new Documents.V1.OASIS.UBL.v21.ItemIdentificationType();
                            creditNoteLine.Item.StandardItemIdentification.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                            creditNoteLine.Item.StandardItemIdentification.ID.schemeID = stavka.InvoiceLine_StandardItemIdentification_SchemeID.Trim();
                            creditNoteLine.Item.StandardItemIdentification.ID.Value = stavka.InvoiceLine_StandardItemIdentification_ID.Trim();
                        }
                        // The seller's item ID needs no scheme, unlike the standard identification
                        // above.
                        if (!string.IsNullOrEmpty(stavka.InvoiceLine_SellersItemIdentification_ID))
                        {
                            creditNoteLine.Item.SellersItemIdentification = new Documents.V1.OASIS.UBL.v21.ItemIdentificationType();
                            creditNoteLine.Item.SellersItemIdentification.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                            creditNoteLine.Item.SellersItemIdentification.ID.Value = stavka.InvoiceLine_SellersItemIdentification_ID.Trim();
                        }

                        var cClass = new System.Collections.Generic.List<Documents.V1.OASIS.UBL.v21.CommodityClassificationType>();
                        // KpdOznake is iterated without a null check. Classification entries with
                        // an empty code are dropped.
                        foreach (RacunZaSlanjeStavkeKpd kpd in stavka.KpdOznake)
                        {
                            var commodityClassification = new Documents.V1.OASIS.UBL.v21.CommodityClassificationType();
                            commodityClassification.ItemClassificationCode = new Documents.V1.OASIS.UBL.v21.ItemClassificationCodeType();
                            commodityClassification.ItemClassificationCode.listID = kpd.InvoiceLine_Item_CommodityClassification_listID;
                            commodityClassification.ItemClassificationCode.Value = kpd.InvoiceLine_Item_CommodityClassification_ItemClassificationCode;
                            // The classification object is built before the check and added only
                            // when the code is non-empty. A listID alone is not enough.
                            if (!string.IsNullOrEmpty(kpd.InvoiceLine_Item_CommodityClassification_ItemClassificationCode))
                                cClass.Add(commodityClassification);
                        }
                        if (cClass.Count > 0)
                            creditNoteLine.Item.CommodityClassification = cClass.ToArray();

                        var tc = new Documents.V1.OASIS.UBL.v21.TaxCategoryType();
                        tc.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                        // In the name check below, ToUpper runs on this ID only when a name is
                        // supplied, so the ID must be non-null whenever the line carries a tax
                        // category name.
                        tc.ID.Value = stavka.InvoiceLine_Item_ClassifiedTaxCategory_ID;

                        // The tax category name is omitted for category "Z" (any case) even when a
                        // name is supplied.
                        if (!string.IsNullOrEmpty(stavka.InvoiceLine_Item_ClassifiedTaxCategory_Name) && stavka.InvoiceLine_Item_ClassifiedTaxCategory_ID.ToUpper() != "Z")
                        {
                            tc.Name = new Documents.V1.OASIS.UBL.v21.NameType1();
                            tc.Name.Value = stavka.InvoiceLine_Item_ClassifiedTaxCategory_Name;
                        }

                        tc.Percent = new Documents.V1.OASIS.UBL.v21.PercentType1();
                        // The percent is copied with its sign. Only amounts and quantities pass
                        // through Math.Abs.
                        tc.Percent.Value = stavka.InvoiceLine_Item_ClassifiedTaxCategory_Percent;

                        tc.TaxScheme = new Documents.V1.OASIS.UBL.v21.TaxSchemeType();
                        tc.TaxScheme.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                        tc.TaxScheme.ID.Value = stavka.InvoiceLine_Item_ClassifiedTaxCategory_TaxScheme_ID;
                        // Line exemption reasons are attached whenever one is supplied, for any
                        // category, unlike the standard TaxTotal rows.
                        if (!string.IsNullOrEmpty(stavka.InvoiceLine_Item_ClassifiedTaxCategory_TaxExemptionReason))
                        {
                            var taxExemptionReason = new Documents.V1.OASIS.UBL.v21.TaxExemptionReasonType();
                            taxExemptionReason.Value = stavka.InvoiceLine_Item_ClassifiedTaxCategory_TaxExemptionReason;
                            tc.TaxExemptionReason = new Documents.V1.OASIS.UBL.v21.TaxExemptionReasonType[] { taxExemptionReason };
                        }
                        creditNoteLine.Item.ClassifiedTaxCategory = new Documents.V1.OASIS.UBL.v21.TaxCategoryType[] { tc };

                        creditNoteLine.Price = new Documents.V1.OASIS.UBL.v21.PriceType();
                        creditNoteLine.Price.PriceAmount = new Documents.V1.OASIS.UBL.v21.PriceAmountType();
                        creditNoteLine.Price.PriceAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode.ToString().Trim();
                        // The unit price is made absolute, so -12.50 becomes 12.50.
                        creditNoteLine.Price.PriceAmount.Value = Math.Abs(stavka.InvoiceLine_Price_PriceAmount);

                        // A line without a unit code aborts the whole document. The message
                        // includes the item name for the user. This check runs after
                        // CreditedQuantity has already copied the untrimmed code.
                        if (string.IsNullOrEmpty(stavka.InvoiceLine_unitCode))
                            throw new Exception(" - UnitCode cannot be null. (Mjerna jedinica ne može biti prazna.)" + "\nStavka: " + creditNoteLine.Item.Name.Value);

                        creditNoteLine.Price.BaseQuantity = new Documents.V1.OASIS.UBL.v21.BaseQuantityType();
                        // The Trim here runs only after the empty check above has passed. A code
                        // made only of spaces passes that check and becomes an empty string here.
                        creditNoteLine.Price.BaseQuantity.unitCode = stavka.InvoiceLine_unitCode.Trim();
                        creditNoteLine.Price.BaseQuantity.Value = Math.Abs(stavka.InvoiceLine_Price_BaseQuantity);

                        // A line-level allowance is added only when the indicator string is
                        // "false" (any case). Any other value, including "true", adds nothing.
                        if (stavka.InvoiceLine_AllowanceCharge_ChargeIndicator != null)
                            if (stavka.InvoiceLine_AllowanceCharge_ChargeIndicator.ToLower() == "false")
                            {
                                // Only allowances are produced at line level, with ChargeIndicator
                                // fixed to false. The reason code and multiplier factor are copied
                                // as given.
                                var acl = new Documents.V1.OASIS.UBL.v21.AllowanceChargeType();
                                acl.ChargeIndicator = new Documents.V1.OASIS.UBL.v21.ChargeIndicatorType();
                                acl.ChargeIndicator.Value = false;
                                var acC = new Documents.V1.OASIS.UBL.v21.AllowanceChargeReasonCodeType();
                                acC.Value = stavka.InvoiceLine_AllowanceCharge_AllowanceChargeReasonCode;
                                acl.AllowanceChargeReasonCode = acC;
                                acl.MultiplierFactorNumeric = new Documents.V1.OASIS.UBL.v21.MultiplierFactorNumericType();
                                acl.MultiplierFactorNumeric.Value = stavka.InvoiceLine_AllowanceCharge_MultiplierFactorNumeric;
                                acl.Amount = new Documents.V1.OASIS.UBL.v21.AmountType2();
                                acl.Amount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode;
                                // For example, an amount of -5.00 on a base of -50.00 with factor
                                // 10 is written as 5.00 and 50.00, with the factor left unchanged.
                                acl.Amount.Value = Math.Abs(stavka.InvoiceLine_AllowanceCharge_Amount);
                                acl.BaseAmount = new Documents.V1.OASIS.UBL.v21.BaseAmountType();
                                acl.BaseAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode;
                                acl.BaseAmount.Value = Math.Abs(stavka.InvoiceLine_AllowanceCharge_BaseAmount);
                                creditNoteLine.AllowanceCharge = new Documents.V1.OASIS.UBL.v21.AllowanceChargeType[] { acl };
                            }

                        // A PET companion line is emitted directly after its source line, only
                        // when PetStavka has a DokumentBroj.
                        if (stavka.PetStavka != null)
                            if (stavka.PetStavka.DokumentBroj != null)
                            {
                                // The PET line takes the next number, and the increment at the end
                                // of the loop skips past it. Source lines 1 and 2, where line 1
                                // carries a PET companion, come out as IDs 1, 2 (PET) and 3.
                                counter++;

                                // The PET line is built from PetStavka but takes its
                                // classifications from the source line's KpdPetOznake. It has no
                                // line-level allowance.
                                petCreditNoteLine = new Documents.V1.OASIS.UBL.v21.CreditNoteLineType();
                                petCreditNoteLine.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                                petCreditNoteLine.ID.Value = counter.ToString();
                                petCreditNoteLine.CreditedQuantity = new Documents.V1.OASIS.UBL.v21.CreditedQuantityType();
                                // The PET unit code is not checked for emptiness here, but it is
                                // trimmed for BaseQuantity below, so PetStavka must carry one.
                                petCreditNoteLine.CreditedQuantity.unitCode = stavka.PetStavka.InvoiceLine_unitCode;
                                petCreditNoteLine.CreditedQuantity.Value = Math.Abs(stavka.PetStavka.InvoiceLine_InvoicedQuantity);
                                petCreditNoteLine.LineExtensionAmount = new Documents.V1.OASIS.UBL.v21.LineExtensionAmountType();
                                petCreditNoteLine.LineExtensionAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode.ToString().Trim();
                                petCreditNoteLine.LineExtensionAmount.Value = Math.Abs(stavka.PetStavka.InvoiceLine_LineExtensionAmount);
                                petCreditNoteLine.Item = new Documents.V1.OASIS.UBL.v21.ItemType();
                                petCreditNoteLine.Item.Name = new Documents.V1.OASIS.UBL.v21.NameType1();
                                petCreditNoteLine.Item.Name.Value = stavka.PetStavka.InvoiceLine_Item_Name;
                                var cClassPet = new System.Collections.Generic.List<Documents.V1.OASIS.UBL.v21.CommodityClassificationType>();
                                // KpdPetOznake is read on the source line and must be non-null
                                // whenever a PET companion exists.
                                foreach (RacunZaSlanjeStavkeKpdPet petKpd in stavka.KpdPetOznake)
                                {
                                    var petCommodityClassification = new Documents.V1.OASIS.UBL.v21.CommodityClassificationType();
                                    petCommodityClassification.ItemClassificationCode = new Documents.V1.OASIS.UBL.v21.ItemClassificationCodeType();
                                    petCommodityClassification.ItemClassificationCode.listID = petKpd.InvoiceLine_Item_CommodityClassification_listID;
                                    petCommodityClassification.ItemClassificationCode.Value = petKpd.InvoiceLine_Item_CommodityClassification_ItemClassificationCode;
                                    if (!string.IsNullOrEmpty(petKpd.InvoiceLine_Item_CommodityClassification_ItemClassificationCode))
                                        cClassPet.Add(petCommodityClassification);
                                }
                                if (cClassPet.Count > 0)
                                    petCreditNoteLine.Item.CommodityClassification = cClassPet.ToArray();
                                var tcPet = new Documents.V1.OASIS.UBL.v21.TaxCategoryType();
                                tcPet.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                                tcPet.ID.Value = stavka.PetStavka.InvoiceLine_Item_ClassifiedTaxCategory_ID;
                                // Unlike the main line, the PET tax category always gets a Name
                                // and a single exemption reason, with no empty checks and no "Z"
                                // exclusion.
                                tcPet.Name = new Documents.V1.OASIS.UBL.v21.NameType1();
                                tcPet.Name.Value = stavka.PetStavka.InvoiceLine_Item_ClassifiedTaxCategory_Name;
                                tcPet.Percent = new Documents.V1.OASIS.UBL.v21.PercentType1();
                                tcPet.Percent.Value = stavka.PetStavka.InvoiceLine_Item_ClassifiedTaxCategory_Percent;
                                tcPet.TaxScheme = new Documents.V1.OASIS.UBL.v21.TaxSchemeType();
                                tcPet.TaxScheme.ID = new Documents.V1.OASIS.UBL.v21.IDType();
                                tcPet.TaxScheme.ID.Value = stavka.PetStavka.InvoiceLine_Item_ClassifiedTaxCategory_TaxScheme_ID;
                                var tcTaxEx = new Documents.V1.OASIS.UBL.v21.TaxExemptionReasonType();
                                tcTaxEx.Value = stavka.PetStavka.InvoiceLine_Item_ClassifiedTaxCategory_TaxExemptionReason;
                                tcPet.TaxExemptionReason = new Documents.V1.OASIS.UBL.v21.TaxExemptionReasonType[] { tcTaxEx };
                                petCreditNoteLine.Item.ClassifiedTaxCategory = new Documents.V1.OASIS.UBL.v21.TaxCategoryType[] { tcPet };
                                petCreditNoteLine.Price = new Documents.V1.OASIS.UBL.v21.PriceType();
                                petCreditNoteLine.Price.PriceAmount = new Documents.V1.OASIS.UBL.v21.PriceAmountType();
                                petCreditNoteLine.Price.PriceAmount.currencyID = odobrenje.zaglavlje.DocumentCurrencyCode.ToString().Trim();
                                // The PET price amount and base quantity are made absolute, as on
                                // the main line.
                                petCreditNoteLine.Price.PriceAmount.Value = Math.Abs(stavka.PetStavka.InvoiceLine_Price_PriceAmount);
                                petCreditNoteLine.Price.BaseQuantity = new Documents.V1.OASIS.UBL.v21.BaseQuantityType();
                                petCreditNoteLine.Price.BaseQuantity.unitCode = stavka.PetStavka.InvoiceLine_unitCode.Trim();
                                petCreditNoteLine.Price.BaseQuantity.Value = Math.Abs(stavka.PetStavka.InvoiceLine_Price_BaseQuantity);
                            }
                        // The order is fixed: the source line first, then its PET companion, so
                        // line IDs come out ascending in document order.
                        creditNoteLines.Add(creditNoteLine);
                        if (petCreditNoteLine != null) creditNoteLines.Add(petCreditNoteLine);
                        // Moves past the last used ID. With a PET companion, this is the second
                        // increment for the same source line.
                        counter++;
                    }
                    creditNote.CreditNoteLine = creditNoteLines.ToArray();
                }
                // The order and despatch references are assigned last. With XmlSerializer, element
                // order follows the generated type's member order, not the order in which the
                // properties are assigned here.
                if (!string.IsNullOrEmpty(odobrenje.zaglavlje.OrderReference_ID))
                {
                    Documents.V1.OASIS.UBL.v21.OrderReferenceType orderReference = new Documents.V1.OASIS.UBL.v21.OrderReferenceType();
                    // The order reference ID is trimmed, and at most one order reference is set.
                    orderReference.ID = new Documents.V1.OASIS.UBL.v21.IDType() { Value = odobrenje.zaglavlje.OrderReference_ID.Trim() };
                    creditNote.OrderReference = orderReference;
                }
                if (!string.IsNullOrEmpty(odobrenje.zaglavlje.DespatchDocumentReference_ID))
                {
                    Documents.V1.OASIS.UBL.v21.DocumentReferenceType DespatchDocumentReference = new Documents.V1.OASIS.UBL.v21.DocumentReferenceType();
                    DespatchDocumentReference.ID = new Documents.V1.OASIS.UBL.v21.IDType() { Value = odobrenje.zaglavlje.DespatchDocumentReference_ID.Trim() };
                    creditNote.DespatchDocumentReference = new Documents.V1.OASIS.UBL.v21.DocumentReferenceType[] { DespatchDocumentReference };
                }
                // XmlHandler serializes the object tree with the declared prefixes and formats the
                // time values.
                return XmlHandler.SerializeObjectIntoXmlDocumentAndFormatTimeValues(creditNote, namespaces, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deserializes a CreditNote XML document into the generated UBL type through XmlHandler,
        /// and rethrows any failure.
        /// </summary>
        public Documents.V1.OASIS.UBL.v21.CreditNoteType DeserializeCreditNote(XmlDocument xmlDocument)
        {
            try
            {
                // The result is the raw generated tree. None of the Math.Abs, trimming or
                // leading-zero rules from GenerateCreditNote are reversed, so values come back
                // exactly as they appear in the XML.
                return XmlHandler.DeserializeXmlDocumentIntoObject<Documents.V1.OASIS.UBL.v21.CreditNoteType>(xmlDocument);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
