/*
 * Builds a UBL 2.1 invoice object from a RacunZaSlanje input model and serializes it into an
 * XmlDocument, and reads such a document back into an InvoiceType. GenerateEInvoice fills the
 * invoice in a fixed order: the UBL extension block with Croatian HRFISK20 tax data and an
 * optional empty signature node, then header and references, supplier and customer parties,
 * delivery, payment means, document tax totals, monetary totals, document-level allowances and
 * invoice lines. Tax subtotals are built twice, once for the HR extension and once for the
 * standard TaxTotal, and each list goes through a MathHandler method whose non-null result
 * replaces it. The prefix set built at the start travels with the finished invoice into
 * XmlHandler, which produces the output; DeserializeEInvoice only delegates to XmlHandler.
 */
using ObraRix.Common.Handlers;
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;
using ObraRix.Ubl.Evvaren.Common.Constants;
using ObraRix.Ubl.Evvaren.V1.Enums;
using ObraRix.Ubl.Evvaren.V1.Models.eRacun;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace ObraRix.Ubl.Evvaren.V1 {
  /// <summary>
  /// Declares no fields, so every call to GenerateEInvoice starts from a new InvoiceType and
  /// carries nothing over from an earlier invoice.
  /// </summary>
  public class InvoiceHandler {
    /// <summary>
    /// Generates EInvoice in ZKI format hrnCIUS (https://porezna-uprava.gov.hr/Documents/informatika/e-racun/ZKI/2024/Izgledi_strukturiranih_poruka-hrvatski_nacionalni_CIUS.pdf)
    /// </summary>
    /// <param name="racun">RacunZaSlanje</param>
    /// <param name="signOption">SignOption</param>
    /// <returns>EInvoice XmlDocument</returns>
    /// <exception cref="Exception"></exception>
    public XmlDocument GenerateEInvoice(RacunZaSlanje racun, SignOptionEnum signOption) {
      // Every exception raised while building or serializing, including the unit-code check on
      // invoice lines and Base64 decoding of attachments, reaches the catch below and is thrown on
      // to the caller, so a single bad field aborts the whole invoice and no partial document is
      // returned.
      try {
        //Evvaren XmlSerializerNamespaces
        XmlSerializerNamespaces xsn = new XmlSerializerNamespaces();
        // Each UBL namespace is paired with a fixed prefix so the serializer writes those prefixes
        // instead of generated ones; the set is only used at the very end, when the finished
        // invoice is serialized.
        xsn.Add(XmlConstants.CbcNamespaceAbbreviation, XmlConstants.CbcNamespace);
        xsn.Add(XmlConstants.CacNamespaceAbbreviation, XmlConstants.CacNamespace);
        xsn.Add(XmlConstants.CctNamespaceAbbreviation, XmlConstants.CctNamespace);
        xsn.Add(XmlConstants.ExtNamespaceAbbreviation, XmlConstants.ExtNamespace);
        xsn.Add(XmlConstants.HrExtacNamespaceAbbreviation, XmlConstants.HrExtacNamespace);
        // The P3 prefix is bound to the UDT namespace, so elements from that namespace are written
        // under this prefix.
        xsn.Add(XmlConstants.P3NamespaceAbbreviation, XmlConstants.UdtNamespace);

        // The invoice is filled property by property; references left null are not written as
        // elements under default XmlSerializer rules, which is how the optional sections below are
        // dropped from the output.
        InvoiceType invoice = new InvoiceType();

        #region UBLExtensions

        // Collects the extension blocks; it is copied into invoice.UBLExtensions only if at least
        // one block is added below.
        List<UBLExtensionType> ublExtensions = new List<UBLExtensionType>();
        // Gathers the Croatian extension content; it is attached only if the cash-accounting value
        // or the HR tax total ends up set.
        HRFISK20DataType hrFisk20Data = new HRFISK20DataType();

        // HRObracunPDVPoNaplati
        if (!string.IsNullOrEmpty(racun.posiljatelj.HRObracunPDVPoNaplati)) {
          // The value is trimmed, so a whitespace-only source string still passes the empty check
          // and becomes an element with an empty value.
          hrFisk20Data.HRObracunPDVPoNaplati = new HRObracunPDVPoNaplatiType() {
            Value = racun.posiljatelj.HRObracunPDVPoNaplati.Trim()
          };
        }

        // HRTaxTotal - PET, PPMV or exemption indicator 7, 9, 4 or 0
        if (racun.zaglavlje.PET_Indikator == 1 || racun.zaglavlje.PPMV == "D" || racun.zaglavlje.OslobodjenPDV_Indikator == 7 || racun.zaglavlje.OslobodjenPDV_Indikator == 9 || racun.zaglavlje.OslobodjenPDV_Indikator == 4 || racun.zaglavlje.OslobodjenPDV_Indikator == 0) {
          // Example: an invoice with PET_Indikator 0, PPMV "N" and exemption indicator 5 matches
          // none of the conditions, so HRInvoiceTypeCode, HRTaxTotal and HRLegalMonetaryTotal all
          // stay null; setting PPMV to "D" alone is enough to enter this branch.
          hrFisk20Data.HRInvoiceTypeCode = HRFISK20InvoiceTypeCodeContentCode.T_HEADER;
          // The HR tax amount reuses TaxTotal_TaxAmount, the same value later written to the
          // standard TaxTotal, so both totals start from one figure before the MathHandler calls.
          hrFisk20Data.HRTaxTotal = new HRTaxTotalType() {
            TaxAmount = new TaxAmountType() {
              currencyID = racun.zaglavlje.DocumentCurrencyCode,
              Value = racun.total.TaxTotal_TaxAmount
            }
          };

          // HR subtotals are assembled in a fixed order: one per row of racun.porezi, then the PET
          // row, then the PPMV row, each appended only when its own condition holds.
          List<HRTaxSubtotalType> hrTaxSubtotals = new List<HRTaxSubtotalType>();
          foreach (var porez in racun.porezi) {
            // Amounts and category ID are copied from the rate row as given, with the document
            // currency code attached to both amounts.
            HRTaxSubtotalType hrTaxSubtotal = new HRTaxSubtotalType() {
              TaxableAmount = new TaxableAmountType() {
                currencyID = racun.zaglavlje.DocumentCurrencyCode,
                Value = porez.TaxTotal_TaxSubtotal_TaxableAmount
              },
              TaxAmount = new TaxAmountType() {
                currencyID = racun.zaglavlje.DocumentCurrencyCode,
                Value = porez.TaxTotal_TaxSubtotal_TaxAmount
              },
              HRTaxCategory = new HRTaxCategoryType() {
                ID = new IDType() {
                  Value = porez.TaxTotal_TaxSubtotal_TaxCategory_ID
                }
              }
            };
            // The category name is written only for PET invoices; under the other triggers the HR
            // category carries ID, percent, an optional reason and the scheme.
            if (racun.zaglavlje.PET_Indikator == 1) {
              hrTaxSubtotal.HRTaxCategory.Name = new NameType1() {
                Value = porez.HRFISK20Data_HRTaxSubtotal_HRTaxCategory_Name
              };
            }
            // XmlSerializer writes elements in the declared property order of the generated class,
            // so setting Percent after Name does not change where it appears in the XML.
            hrTaxSubtotal.HRTaxCategory.Percent = new PercentType1() {
              Value = porez.TaxTotal_TaxSubtotal_TaxCategory_Percent
            };
            // The exemption reason is added as a one-element array only when text is present; a
            // row without a reason gets no TaxExemptionReason element.
            if (!string.IsNullOrEmpty(porez.TaxTotal_TaxSubtotal_TaxCategory_TaxExemptionReason)) {
              hrTaxSubtotal.HRTaxCategory.TaxExemptionReason = new TaxExemptionReasonType[] {
                new TaxExemptionReasonType() {
                  Value = porez.TaxTotal_TaxSubtotal_TaxCategory_TaxExemptionReason
                }
              };
            }
            // The scheme ID is copied untrimmed from the rate row.
            hrTaxSubtotal.HRTaxCategory.HRTaxScheme = new HRTaxSchemeType() {
              ID = new IDType() {
                Value = porez.TaxTotal_TaxSubtotal_TaxCategory_TaxScheme_ID
              }
            };
            // Rows are added in the order of racun.porezi, which is the order they are passed to
            // MathHandler.
            hrTaxSubtotals.Add(hrTaxSubtotal);
          }

          //PET HRTaxSubtotal
          if (racun.zaglavlje.PET_Indikator == 1) {
            // Needs both a PET row and its document number; with PET_Indikator 1 but a null
            // DokumentBroj, no PET subtotal is added. Amounts, category ID and name come from
            // porezPet, while percent, exemption reason and scheme come from zaglavljePet, so both
            // objects are read here.
            if (racun.porezPet != null && racun.porezPet.DokumentBroj != null) {
              HRTaxSubtotalType petHrTaxSubtotal = new HRTaxSubtotalType() {
                TaxableAmount = new TaxableAmountType() {
                  currencyID = racun.zaglavlje.DocumentCurrencyCode,
                  Value = racun.porezPet.TaxSubtotal_TaxableAmount
                },
                TaxAmount = new TaxAmountType() {
                  currencyID = racun.zaglavlje.DocumentCurrencyCode,
                  Value = racun.porezPet.TaxSubtotal_TaxAmount
                },
                HRTaxCategory = new HRTaxCategoryType() {
                  ID = new IDType() {
                    Value = racun.porezPet.HRTaxSubtotal_HRTaxCategory_ID
                  },
                  Name = new NameType1() {
                    Value = racun.porezPet.HRTaxSubtotal_HRTaxCategory_Name
                  },
                  Percent = new PercentType1() {
                    Value = racun.zaglavljePet.HRTaxSubtotal_HRTaxCategory_Percent
                  }
                }
              };
              // The reason is read from zaglavljePet, not from porezPet, and is attached only when
              // non-empty.
              if (!string.IsNullOrEmpty(racun.zaglavljePet.HRTaxSubtotal_HRTaxCategory_TaxExemptionReason)) {
                petHrTaxSubtotal.HRTaxCategory.TaxExemptionReason = new TaxExemptionReasonType[] {
                  new TaxExemptionReasonType() {
                    Value = racun.zaglavljePet.HRTaxSubtotal_HRTaxCategory_TaxExemptionReason
                  }
                };
              }
              petHrTaxSubtotal.HRTaxCategory.HRTaxScheme = new HRTaxSchemeType() {
                ID = new IDType() {
                  Value = racun.zaglavljePet.HRTaxSubtotal_HRTaxCategory_HRTaxScheme_ID
                }
              };
              // The PET subtotal is appended after all rate rows.
              hrTaxSubtotals.Add(petHrTaxSubtotal);
            }
          }

          //PPMV HRTaxSubtotal
          if (racun.zaglavlje.PPMV == "D") {
            // Like the PET case, a PPMV row without a document number is skipped even when the
            // header flag is "D"; every value here comes from porezPpmv, using its HRFISK20Data
            // fields for category ID, name, percent and scheme.
            if (racun.porezPpmv != null && racun.porezPpmv.DokumentBroj != null) {
              HRTaxSubtotalType ppmvHrTaxSubtotal = new HRTaxSubtotalType() {
                TaxableAmount = new TaxableAmountType() {
                  currencyID = racun.zaglavlje.DocumentCurrencyCode,
                  Value = racun.porezPpmv.TaxTotal_TaxSubtotal_TaxableAmount
                },
                TaxAmount = new TaxAmountType() {
                  currencyID = racun.zaglavlje.DocumentCurrencyCode,
                  Value = racun.porezPpmv.TaxTotal_TaxSubtotal_TaxAmount
                },
                HRTaxCategory = new HRTaxCategoryType() {
                  ID = new IDType() {
                    Value = racun.porezPpmv.HRFISK20Data_HRTaxTotal_HRTaxSubtotal_HRTaxCategory_ID
                  },
                  Name = new NameType1() {
                    Value = racun.porezPpmv.HRFISK20Data_HRTaxTotal_HRTaxSubtotal_HRTaxCategory_Name
                  },
                  Percent = new PercentType1() {
                    Value = racun.porezPpmv.HRFISK20Data_HRTaxTotal_HRTaxSubtotal_HRTaxCategory_Percent
                  }
                }
              };
              // The PPMV exemption reason is taken from the TaxTotal field of porezPpmv and
              // attached only when non-empty.
              if (!string.IsNullOrEmpty(racun.porezPpmv.TaxTotal_TaxSubtotal_TaxCategory_TaxExemptionReason)) {
                ppmvHrTaxSubtotal.HRTaxCategory.TaxExemptionReason = new TaxExemptionReasonType[] {
                  new TaxExemptionReasonType() {
                    Value = racun.porezPpmv.TaxTotal_TaxSubtotal_TaxCategory_TaxExemptionReason
                  }
                };
              }
              ppmvHrTaxSubtotal.HRTaxCategory.HRTaxScheme = new HRTaxSchemeType() {
                ID = new IDType() {
                  Value = racun.porezPpmv.HRFISK20Data_HRTaxTotal_HRTaxSubtotal_HRTaxCategory_HRTaxScheme_ID
                }
              };
              // The PPMV subtotal is appended last, after the rate rows and the PET row.
              hrTaxSubtotals.Add(ppmvHrTaxSubtotal);
            }
          }

          // The full HR list and the header tax amount go to MathHandler; a non-null result is
          // used as the subtotals, and null keeps the list exactly as built.
          List<HRTaxSubtotalType> fixedHrTaxSubtotals = MathHandler.EvvarenFixHrTaxSubtotals(hrTaxSubtotals, racun.total.TaxTotal_TaxAmount);
          if (fixedHrTaxSubtotals != null) {
            hrFisk20Data.HRTaxTotal.HRTaxSubtotal = fixedHrTaxSubtotals.ToArray();
          } else {
            hrFisk20Data.HRTaxTotal.HRTaxSubtotal = hrTaxSubtotals.ToArray();
          }

          // The HR monetary total holds the tax-exclusive and out-of-scope amounts from
          // racun.total and is only filled inside this branch.
          hrFisk20Data.HRLegalMonetaryTotal = new HRMonetaryTotalType() {
            TaxExclusiveAmount = new TaxExclusiveAmountType() {
              currencyID = racun.zaglavlje.DocumentCurrencyCode,
              Value = racun.total.HRFISK20Data_HRLegalMonetaryTotal_TaxExclusiveAmount
            },
            OutOfScopeOfVATAmount = new OutOfScopeOfVATAmountType() {
              currencyID = racun.zaglavlje.DocumentCurrencyCode,
              Value = racun.total.HRFISK20Data_HRLegalMonetaryTotal_OutOfScopeOfVATAmount
            }
          };
        }

        // Either part is enough: an invoice with cash-accounting text but none of the trigger
        // indicators still gets an extension that holds only HRObracunPDVPoNaplati.
        if (hrFisk20Data.HRTaxTotal != null || hrFisk20Data.HRObracunPDVPoNaplati != null) {
          ublExtensions.Add(new UBLExtensionType() {
            ExtensionContent = new ExtensionContentType() {
              Item = hrFisk20Data
            }
          });
        }

        // Only this sign option adds a second extension whose content is a single empty
        // SignatureInformation element in the sac namespace; the element is created from a
        // standalone XmlDocument, and other options add nothing here.
        if (signOption == SignOptionEnum.NO_SIGNATURE_BUT_SIGNATURE_INFORMATION_NODE_INCLUDED) {
          ublExtensions.Add(new UBLExtensionType() {
            ExtensionContent = new ExtensionContentType() {
              Item = new UBLDocumentSignaturesType() {
                SignatureInformation = new XmlElement[] {
                  new XmlDocument().CreateElement(XmlConstants.SacNamespaceAbbreviation, "SignatureInformation", XmlConstants.SacNamespace)
                }
              }
            }
          });
        }

        // With no block added, UBLExtensions stays null, so no empty extensions wrapper is
        // written.
        if (ublExtensions.Count > 0) {
          invoice.UBLExtensions = ublExtensions.ToArray();
        }

        #endregion UBLExtensions

        #region Header

        //CustomizationID - MANDATORY for hrnCIUS
        invoice.CustomizationID = new CustomizationIDType() {
          Value = "urn:cen.eu:en16931:2017#compliant#urn:mfin.gov.hr:cius-2025:1.0#conformant#urn:mfin.gov.hr:ext-2025:1.0"
        };

        //ProfileID - MANDATORY for EN16931
        if (!string.IsNullOrEmpty(racun.zaglavlje.ProfileID)) {
          // ProfileID is written only when the header has one; an empty value leaves the element
          // out.
          var profileId = new ProfileIDType();
          // The comparison is upper-cased but the stored value keeps its case: a ProfileID "p99:"
          // with payment means code "30" becomes "p99:30", while any other profile, such as "P1",
          // is copied unchanged.
          if (racun.zaglavlje.ProfileID.ToUpper() == "P99:") {
            profileId.Value = racun.zaglavlje.ProfileID + racun.zaglavlje.PaymentMeans_PaymentMeansCode;
          } else {
            profileId.Value = racun.zaglavlje.ProfileID;
          }
          invoice.ProfileID = profileId;
        }

        //ID - MANDATORY for EN16931
        if (!string.IsNullOrEmpty(racun.zaglavlje.ID)) {
          // Leading zeros are stripped: "000123" becomes "123", while an ID made only of zeros,
          // such as "000", becomes an empty string.
          invoice.ID = new IDType() {
            Value = racun.zaglavlje.ID.TrimStart('0')
          };
        }

        //CopyIndicator - OPTIONAL for EN16931
        if (racun.zaglavlje.CopyIndicator.HasValue && racun.zaglavlje.CopyIndicator.Value == 1) {
          // The element is written only for the value 1; 0, any other number or null leave it out
          // rather than writing false.
          invoice.CopyIndicator = new CopyIndicatorType() {
            Value = true
          };
        }

        //IssueDate - MANDATORY for EN16931
        invoice.IssueDate = new IssueDateType() {
          Value = racun.zaglavlje.IssueDate
        };

        //IssueTime - MANDATORY for hrnCIUS
        invoice.IssueTime = new IssueTimeType() {
          Value = racun.zaglavlje.IssueTime
        };

        //DueDate - OPTIONAL for EN16931
        invoice.DueDate = new DueDateType() {
          Value = racun.zaglavlje.DueDate
        };

        //InvoiceTypeCode - MANDATORY for EN16931
        if (!string.IsNullOrEmpty(racun.zaglavlje.InvoiceTypeCode)) {
          // The type code is copied untrimmed and omitted when empty.
          invoice.InvoiceTypeCode = new InvoiceTypeCodeType() {
            Value = racun.zaglavlje.InvoiceTypeCode
          };
        }

        //Napomena oslobodjenja - OBLIGATORY if specified InvoiceTypeCode = 380 or 384 or InvoiceLine has Storno
        if (!string.IsNullOrEmpty(racun.zaglavlje.Note)) {
          // Only one note is produced, trimmed, from the header Note field.
          invoice.Note = new NoteType[1];
          invoice.Note[0] = new NoteType() {
            Value = racun.zaglavlje.Note.Trim()
          };
        }

        //TaxPointDate - OPTIONAL for EN16931
        invoice.TaxPointDate = new TaxPointDateType() {
          Value = racun.zaglavlje.TaxPointDate
        };

        //DocumentCurrencyCode - MANDATORY for EN16931
        invoice.DocumentCurrencyCode = new DocumentCurrencyCodeType() {
          Value = racun.zaglavlje.DocumentCurrencyCode
        };

        //Storno dodatni dokument
        if (racun.vezniDokumenti != null && racun.vezniDokumenti.Count > 0) {

          // Only related documents that have an invoice reference ID produce a BillingReference;
          // the others are skipped without error.
          List<BillingReferenceType> billingReferences = new List<BillingReferenceType>();
          foreach (var vezniDokument in racun.vezniDokumenti) {
            //InvoiceDocumentReference
            if (!string.IsNullOrEmpty(vezniDokument.BillingReferenceInvoiceDocumentReferenceID)) {
              BillingReferenceType billingReference = new BillingReferenceType();
              // Zeros are trimmed before spaces are removed, so the result depends on the order:
              // "0012 34" becomes "12 34" and then "1234", while " 0012" starts with a space,
              // keeps its zeros and becomes "0012".
              billingReference.InvoiceDocumentReference = new DocumentReferenceType() {
                ID = new IDType() {
                  Value = vezniDokument.BillingReferenceInvoiceDocumentReferenceID.TrimStart('0').Replace(" ", "")
                }
              };

              // The description is added only when it is non-null and non-blank after trimming;
              // the null check comes first so Trim is not called on null.
              if (vezniDokument.BillingReferenceInvoiceDocumentReferenceDocumentDescription != null && !string.IsNullOrEmpty(vezniDokument.BillingReferenceInvoiceDocumentReferenceDocumentDescription.Trim()))
                billingReference.InvoiceDocumentReference.DocumentDescription = new DocumentDescriptionType[]
                {
                new DocumentDescriptionType()
                {
                  Value = vezniDokument.BillingReferenceInvoiceDocumentReferenceDocumentDescription.Trim()
                }
                };

              // The issue date is written only when the nullable date has a value; the cast
              // unwraps it.
              if (vezniDokument.BillingReferenceInvoiceDocumentReferenceIssueDate.HasValue)
                billingReference.InvoiceDocumentReference.IssueDate = new IssueDateType()
                {
                  Value = (DateTime)vezniDokument.BillingReferenceInvoiceDocumentReferenceIssueDate
                };

              billingReferences.Add(billingReference);
            }
          }
          // BillingReference stays null when no related document had an ID, even if the list
          // itself was non-empty.
          if (billingReferences.Count > 0) {
            invoice.BillingReference = billingReferences.ToArray();
          }
        }

        //ContractDocumentReference - OPTIONAL for EN16931
        if (!string.IsNullOrEmpty(racun.zaglavlje.ContractDocumentReference_ID)) {
          // The contract reference is a single-element array holding the trimmed ID.
          invoice.ContractDocumentReference = new DocumentReferenceType[]
          {
            new DocumentReferenceType()
            {
              ID = new IDType()
              {
                Value = racun.zaglavlje.ContractDocumentReference_ID.Trim()
              }
            }
          };
        }

        //OrderReference - OPTIONAL for EN16931
        if (!string.IsNullOrEmpty(racun.zaglavlje.OrderReference_ID)) {
          // The order reference is a single object, not an array, holding the trimmed ID.
          invoice.OrderReference = new OrderReferenceType() {
            ID = new IDType() {
              Value = racun.zaglavlje.OrderReference_ID.Trim()
            }
          };
        }

        //DespatchDocumentReference - OPTIONAL for EN16931
        if (!string.IsNullOrEmpty(racun.zaglavlje.DespatchDocumentReference_ID)) {
          // The despatch reference follows the same single-element, trimmed pattern as the
          // contract reference.
          invoice.DespatchDocumentReference = new DocumentReferenceType[]
          {
            new DocumentReferenceType()
            {
              ID = new IDType()
              {
                Value = racun.zaglavlje.DespatchDocumentReference_ID.Trim()
              }
            }
          };
        }

        //AdditionalDocumentReferences - OPTIONAL for EN16931
        if (racun.prilozi != null && racun.prilozi.Count > 0) {
          // Each attachment becomes one AdditionalDocumentReference, numbered by a counter that
          // starts at 1.
          List<DocumentReferenceType> additionalDocReferences = new List<DocumentReferenceType>();
          int i = 1;
          foreach (var prilog in racun.prilozi) {
            //Prilozi sa mimeCode = text/html se ne mogu validirati u ConnectSquared Office alatu
            DocumentReferenceType additionalDocReference = new DocumentReferenceType();
            // The ID is the extension with its dots removed plus the 1-based position: an
            // extension ".pdf" on the second attachment gives "pdf-2", and two attachments of the
            // same type stay distinct through the counter.
            additionalDocReference.ID = new IDType() {
              Value = $"{prilog.DatotekaEkstenzija.Trim().Replace(".", "")}-{i}",
            };
            // The filename is name plus extension concatenated as given, so the extension must
            // carry its own dot: "racun" and ".pdf" give "racun.pdf". Convert.FromBase64String
            // throws a FormatException on text that is not valid Base64, which ends the whole
            // call.
            additionalDocReference.Attachment = new AttachmentType() {
              EmbeddedDocumentBinaryObject = new EmbeddedDocumentBinaryObjectType() {
                mimeCode = prilog.DatotekaMIMEType.Trim(),
                filename = prilog.DatotekaNaziv.Trim() + prilog.DatotekaEkstenzija.Trim(),
                Value = Convert.FromBase64String(prilog.DatotekaBase64)
              }
            };
            additionalDocReferences.Add(additionalDocReference);
            // The counter rises for every attachment, so IDs follow the list order with no gaps.
            i++;
          }
          invoice.AdditionalDocumentReference = additionalDocReferences.ToArray();
        }

        #endregion Header

        #region AccountingSupplierParty

        // The supplier side is assembled into local objects and assigned to the invoice only after
        // party and seller contact are complete.
        SupplierPartyType accountingSupplierParty = new SupplierPartyType();

        #region SupplierParty

        // The supplier EndpointID is written on every call with scheme 9934 and the trimmed
        // endpoint, with no empty check, unlike the buyer's EndpointID further down.
        PartyType party = new PartyType();

        //EndpointID - OPTIONAL for EN16931

        //EndpointID - MANDATORY for CIUS
        party.EndpointID = new EndpointIDType() {
          schemeID = "9934",
          Value = racun.posiljatelj.AccountingSupplierParty_Party_EndpointID.Trim()
        };

        //PartyName - OPTIONAL for EN16931
        if (!string.IsNullOrEmpty(racun.posiljatelj.AccountingSupplierParty_Party_PartyName_Name)) {
          // The party name is a single-element array holding the trimmed name, omitted when empty.
          party.PartyName = new PartyNameType[]
          {
            new PartyNameType()
            {
              Name = new NameType1()
              {
                Value = racun.posiljatelj.AccountingSupplierParty_Party_PartyName_Name.Trim()
              }
            }
          };
        }

        //PartyIdentification - OPTIONAL for EN16931
        if (!string.IsNullOrEmpty(racun.posiljatelj.AccountingSupplierParty_Party_PartyIdentification_ID)) {
          // The supplier identification is written with the fixed scheme 0201 and the trimmed ID.
          party.PartyIdentification = new PartyIdentificationType[]
          {
            new PartyIdentificationType()
            {
              ID = new IDType()
              {
                schemeID = "0201",
                Value = racun.posiljatelj.AccountingSupplierParty_Party_PartyIdentification_ID.Trim()
              }
            }
          };
        }

        //PostalAddress - MANDATORY for EN16931 ?! , not required for HR CIUS
        AddressType postalAddress = new AddressType();
        // Each address part is set only when present, but the address object itself is attached
        // afterwards in every case, so a supplier with no address data still gets an empty
        // PostalAddress element.
        if (!string.IsNullOrEmpty(racun.posiljatelj.AccountingSupplierParty_Party_PostalAddress_StreetName)) {
          postalAddress.StreetName = new StreetNameType() {
            Value = racun.posiljatelj.AccountingSupplierParty_Party_PostalAddress_StreetName.Trim()
          };
        }
        if (!string.IsNullOrEmpty(racun.posiljatelj.AccountingSupplierParty_Party_PostalAddress_CityName)) {
          postalAddress.CityName = new CityNameType() {
            Value = racun.posiljatelj.AccountingSupplierParty_Party_PostalAddress_CityName.Trim()
          };
        }
        if (!string.IsNullOrEmpty(racun.posiljatelj.AccountingSupplierParty_Party_PostalAddress_PostalZone)) {
          postalAddress.PostalZone = new PostalZoneType() {
            Value = racun.posiljatelj.AccountingSupplierParty_Party_PostalAddress_PostalZone.Trim()
          };
        }
        if (!string.IsNullOrEmpty(racun.posiljatelj.AccountingSupplierParty_Party_PostalAddress_AddressLine_Line)) {
          postalAddress.AddressLine = new AddressLineType[]
          {
            new AddressLineType()
            {
              Line = new LineType()
              {
                Value = racun.posiljatelj.AccountingSupplierParty_Party_PostalAddress_AddressLine_Line.Trim()
              }
            }
          };
        }
        if (!string.IsNullOrEmpty(racun.posiljatelj.AccountingSupplierParty_Party_PostalAddress_Country_IdentificationCode)) {
          postalAddress.Country = new CountryType()
          {
            IdentificationCode = new IdentificationCodeType()
            {
              Value = racun.posiljatelj.AccountingSupplierParty_Party_PostalAddress_Country_IdentificationCode.Trim()
            }
          };
        }
        // PostalAddress is assigned unconditionally, whatever the parts above contained.
        party.PostalAddress = postalAddress;

        //PartyTaxScheme - OPTIONAL for EN16931/OBLIGATORY if specified SchemeIdentifierCode - previously was "OPTIONAL for CIUS"
        PartyTaxSchemeType partyTaxScheme = new PartyTaxSchemeType();
        // The tax scheme entry is added when at least one of its two values exists; inside,
        // CompanyID and TaxScheme are filled independently, so either may be missing.
        if (!string.IsNullOrEmpty(racun.posiljatelj.AccountingSupplierParty_Party_PartyTaxScheme_CompanyID) || !string.IsNullOrEmpty(racun.posiljatelj.AccountingSupplierParty_Party_PartyTaxScheme_TaxScheme_ID)) {
          if (!string.IsNullOrEmpty(racun.posiljatelj.AccountingSupplierParty_Party_PartyTaxScheme_CompanyID)) {
            partyTaxScheme.CompanyID = new CompanyIDType() {
              Value = racun.posiljatelj.AccountingSupplierParty_Party_PartyTaxScheme_CompanyID.Trim()
            };
          }
          if (!string.IsNullOrEmpty(racun.posiljatelj.AccountingSupplierParty_Party_PartyTaxScheme_TaxScheme_ID)) {
            partyTaxScheme.TaxScheme = new TaxSchemeType() {
              ID = new IDType() {
                Value = racun.posiljatelj.AccountingSupplierParty_Party_PartyTaxScheme_TaxScheme_ID.Trim()
              }
            };
          }
          party.PartyTaxScheme = new PartyTaxSchemeType[] { partyTaxScheme };
        }

        //PartyLegalEntity - OPTIONAL for EN16931/OBLIGATORY if specified SchemeIdentifierCode - previously was "OPTIONAL for CIUS"
        PartyLegalEntityType partyLegalEntity = new PartyLegalEntityType();
        // Legal-entity parts are filled individually, and the entity is attached afterwards
        // whether or not any part was set.
        if (!string.IsNullOrEmpty(racun.posiljatelj.AccountingSupplierParty_Party_PartyLegalEntity_RegistrationName)) {
          partyLegalEntity.RegistrationName = new RegistrationNameType() {
            Value = racun.posiljatelj.AccountingSupplierParty_Party_PartyLegalEntity_RegistrationName.Trim()
          };
        }
        if (!string.IsNullOrEmpty(racun.posiljatelj.AccountingSupplierParty_Party_PartyLegalEntity_CompanyID)) {
          partyLegalEntity.CompanyID = new CompanyIDType() {
            Value = racun.posiljatelj.AccountingSupplierParty_Party_PartyLegalEntity_CompanyID.Trim()
          };
        }
        // The outer check lets whitespace through and the inner one rejects it, so a legal form of
        // "  " produces no CompanyLegalForm.
        if (!string.IsNullOrEmpty(racun.posiljatelj.AccountingSupplierParty_Party_PartyLegalEntity_CompanyLegalForm)) {
          if (!string.IsNullOrWhiteSpace(racun.posiljatelj.AccountingSupplierParty_Party_PartyLegalEntity_CompanyLegalForm)) {
            partyLegalEntity.CompanyLegalForm = new CompanyLegalFormType() {
              Value = racun.posiljatelj.AccountingSupplierParty_Party_PartyLegalEntity_CompanyLegalForm.Trim()
            };
          }
        }
        // PartyLegalEntity is a single-element array attached on every call.
        party.PartyLegalEntity = new PartyLegalEntityType[] { partyLegalEntity };

        //Contact - OPTIONAL for CIUS
        ContactType contact = new ContactType();
        // The contact object is attached to the party only when an email exists, so an empty
        // Contact element is never written for the supplier.
        if (!string.IsNullOrEmpty(racun.posiljatelj.AccountingSupplierParty_Party_Contact_ElectronicMail)) {
          contact.ElectronicMail = new ElectronicMailType() {
            Value = racun.posiljatelj.AccountingSupplierParty_Party_Contact_ElectronicMail.Trim()
          };
          // Assigning inside the if keeps party.Contact null when no email was given.
          party.Contact = contact;
        }

        // Party must be set before the seller contact is added, since both hang off the same
        // SupplierPartyType.
        accountingSupplierParty.Party = party;

        #endregion SupplierParty

        #region SellerContact

        //SellerContact - OPTIONAL for EN16931
        if (!string.IsNullOrEmpty(racun.zaglavlje.AccountingSupplierParty_SellerContact_ID) || !string.IsNullOrEmpty(racun.zaglavlje.AccountingSupplierParty_SellerContact_Name)) {
          // The seller contact is read from the header model, not the sender model, and is created
          // only when an ID or a name exists; each part is then filled on its own.
          accountingSupplierParty.SellerContact = new ContactType();
          if (!string.IsNullOrEmpty(racun.zaglavlje.AccountingSupplierParty_SellerContact_ID)) {
            accountingSupplierParty.SellerContact.ID = new IDType() {
              Value = racun.zaglavlje.AccountingSupplierParty_SellerContact_ID.Trim()
            };
          }
          if (!string.IsNullOrEmpty(racun.zaglavlje.AccountingSupplierParty_SellerContact_Name)) {
            accountingSupplierParty.SellerContact.Name = new NameType1() {
              Value = racun.zaglavlje.AccountingSupplierParty_SellerContact_Name.Trim()
            };
          }
        }
        #endregion SellerContact

        // The supplier side is attached only after the party and the seller contact are complete.
        invoice.AccountingSupplierParty = accountingSupplierParty;

        #endregion AccountingSupplierParty

        #region AccountingCustomerParty

        CustomerPartyType accountingCustomerParty = new CustomerPartyType();

        #region CustomerParty

        // The buyer party mirrors the supplier party but with fewer fields and its own null
        // checks.
        PartyType partyBuyer = new PartyType();
        //EndpointID - OPTIONAL for EN16931

        //EndpointID - MANDATORY for CIUS
        if (!string.IsNullOrEmpty(racun.primatelj.AccountingCustomerParty_Party_EndpointID)) {
          // The buyer endpoint uses the same fixed scheme 9934 and is written only when present.
          partyBuyer.EndpointID = new EndpointIDType() {
            schemeID = "9934",
            Value = racun.primatelj.AccountingCustomerParty_Party_EndpointID.Trim()
          };
        }

        //PartyName - OPTIONAL for EN16931

        //PartyIdentification - OPTIONAL for EN16931
        if (!string.IsNullOrEmpty(racun.zaglavlje.AccountingCustomerParty_Party_PartyIdentification_ID)) {
          // The buyer identification comes from the header model rather than the recipient model,
          // with scheme 0201.
          partyBuyer.PartyIdentification = new PartyIdentificationType[]
          {
            new PartyIdentificationType()
            {
              ID = new IDType()
              {
                schemeID = "0201",
                Value = racun.zaglavlje.AccountingCustomerParty_Party_PartyIdentification_ID.Trim()
              }
            }
          };
        }

        //PostalAddress - MANDATORY for EN16931 ?! , not required for HR CIUS
        AddressType postalAddressBuyer = new AddressType();
        // As with the supplier, each buyer address part is optional, but the address is attached
        // in every case, even when empty.
        if (!string.IsNullOrEmpty(racun.primatelj.AccountingCustomerParty_Party_PostalAddress_StreetName)) {
          postalAddressBuyer.StreetName = new StreetNameType() {
            Value = racun.primatelj.AccountingCustomerParty_Party_PostalAddress_StreetName.Trim()
          };
        }
        if (!string.IsNullOrEmpty(racun.primatelj.AccountingCustomerParty_Party_PostalAddress_CityName)) {
          postalAddressBuyer.CityName = new CityNameType() {
            Value = racun.primatelj.AccountingCustomerParty_Party_PostalAddress_CityName.Trim()
          };
        }
        if (!string.IsNullOrEmpty(racun.primatelj.AccountingCustomerParty_Party_PostalAddress_PostalZone)) {
          postalAddressBuyer.PostalZone = new PostalZoneType() {
            Value = racun.primatelj.AccountingCustomerParty_Party_PostalAddress_PostalZone.Trim()
          };
        }
        if (!string.IsNullOrEmpty(racun.primatelj.AccountingCustomerParty_Party_PostalAddress_AddressLine_Line)) {
          postalAddressBuyer.AddressLine = new AddressLineType[]
          {
            new AddressLineType()
            {
              Line = new LineType()
              {
                Value = racun.primatelj.AccountingCustomerParty_Party_PostalAddress_AddressLine_Line.Trim()
              }
            }
          };
        }
        if (!string.IsNullOrEmpty(racun.primatelj.AccountingCustomerParty_Party_PostalAddress_Country_IdentificationCode)) {
          postalAddressBuyer.Country = new CountryType()
          {
            IdentificationCode = new IdentificationCodeType()
            {
              Value = racun.primatelj.AccountingCustomerParty_Party_PostalAddress_Country_IdentificationCode.Trim()
            }
          };
        }
        partyBuyer.PostalAddress = postalAddressBuyer;

        //PartyTaxScheme - OPTIONAL for EN16931/OBLIGATORY if specified SchemeIdentifierCode - previously was "OPTIONAL for CIUS"
        PartyTaxSchemeType partyTaxSchemeBuyer = new PartyTaxSchemeType();
        // The buyer tax scheme entry is added when either value exists, with each part filled
        // independently.
        if (!string.IsNullOrEmpty(racun.primatelj.AccountingCustomerParty_Party_PartyTaxScheme_CompanyID) || !string.IsNullOrEmpty(racun.primatelj.AccountingCustomerParty_Party_PartyTaxScheme_TaxScheme_ID)) {
          if (!string.IsNullOrEmpty(racun.primatelj.AccountingCustomerParty_Party_PartyTaxScheme_CompanyID)) {
            partyTaxSchemeBuyer.CompanyID = new CompanyIDType() {
              Value = racun.primatelj.AccountingCustomerParty_Party_PartyTaxScheme_CompanyID.Trim()
            };
          }
          if (!string.IsNullOrEmpty(racun.primatelj.AccountingCustomerParty_Party_PartyTaxScheme_TaxScheme_ID)) {
            partyTaxSchemeBuyer.TaxScheme = new TaxSchemeType() {
              ID = new IDType() {
                Value = racun.primatelj.AccountingCustomerParty_Party_PartyTaxScheme_TaxScheme_ID.Trim()
              }
            };
          }
          partyBuyer.PartyTaxScheme = new PartyTaxSchemeType[] { partyTaxSchemeBuyer };
        }

        //PartyLegalEntity - OPTIONAL for EN16931/OBLIGATORY if specified SchemeIdentifierCode - previously was "OPTIONAL for CIUS"
        PartyLegalEntityType partyLegalEntityBuyer = new PartyLegalEntityType();
        // Only the registration name is filled for the buyer's legal entity, and the entity is
        // attached even when the name is empty.
        if (!string.IsNullOrEmpty(racun.primatelj.AccountingCustomerParty_Party_PartyLegalEntity_RegistrationName)) {
          partyLegalEntityBuyer.RegistrationName = new RegistrationNameType() {
            Value = racun.primatelj.AccountingCustomerParty_Party_PartyLegalEntity_RegistrationName.Trim()
          };
        }
        // PartyLegalEntity is a single-element array attached on every call.
        partyBuyer.PartyLegalEntity = new PartyLegalEntityType[] { partyLegalEntityBuyer };

        // The buyer party is attached before the accounting contact is considered.
        accountingCustomerParty.Party = partyBuyer;
        #endregion CustomerParty

        #region AccountingContact

        //AccountingContact - OPTIONAL for CIUS
        ContactType contactBuyer = new ContactType();
        // The contact is attached whenever the list has entries, even if the first entry has no
        // email, which yields an empty AccountingContact; the email is not trimmed.
        if (racun.primateljKontakti != null && racun.primateljKontakti.Count > 0) {
          //Od Evvaren alata možemo dohvatiti više kontakata ali radi kompatibilnosti (sa trenutnim strukturama Dorvanexa)
          //dohvaćat ćemo samo prvi kontakt
          if (!string.IsNullOrEmpty(racun.primateljKontakti[0].AccountingCustomerParty_AccountingContact_ElectronicMail)) {
            contactBuyer.ElectronicMail = new ElectronicMailType() {
              Value = racun.primateljKontakti[0].AccountingCustomerParty_AccountingContact_ElectronicMail
            };
          }
          accountingCustomerParty.AccountingContact = contactBuyer;
        }

        #endregion AccountingContact


        // The customer side is attached only after the party and the accounting contact are
        // complete.
        invoice.AccountingCustomerParty = accountingCustomerParty;

        #endregion AccountingCustomerParty

        #region Delivery

        // One Delivery is built and attached on every call, and ActualDeliveryDate is set from the
        // header each time.
        DeliveryType delivery = new DeliveryType();

        //Slanje racuna Buyeru ili Buyerovom predstavniku - OPTIONAL for EN16931

        //Slanje racuna Zavrsnom Buyeru - ActualDeliveryDate - OBLIGATORY if sending to Buyers client or represenative
        delivery.ActualDeliveryDate = new ActualDeliveryDateType() {
          Value = racun.zaglavlje.Delivery_ActualDeliveryDate
        };

        //Zavrsna lokacija slanja - DeliveryLocation - OBLIGATORY if sending to Buyers client or represenative
        if (!string.IsNullOrEmpty(racun.primatelj.AccountingCustomerParty_Party_PostalAddress_Country_IdentificationCode)) {
          // The delivery country is copied, untrimmed, from the buyer's postal address, so any
          // buyer country code also creates DeliveryLocation with an Address.
          delivery.DeliveryLocation = new LocationType1() {
            Address = new AddressType() {
              Country = new CountryType() {
                IdentificationCode = new IdentificationCodeType() {
                  Value = racun.primatelj.AccountingCustomerParty_Party_PostalAddress_Country_IdentificationCode
                }
              }
            }
          };
        }
        if (!string.IsNullOrEmpty(racun.zaglavlje.Delivery_DeliveryLocation_ID)) {
          // Each delivery block creates DeliveryLocation and Address only when they are still
          // null, so blocks can run in any combination without replacing what earlier blocks set.
          // Example: a buyer country plus a street name yields one Address holding both Country
          // and StreetName.
          if (delivery.DeliveryLocation == null) {
            delivery.DeliveryLocation = new LocationType1();
          }
          // Value, schemeID and schemeAgencyName are copied as given; only the value is checked
          // for emptiness.
          delivery.DeliveryLocation.ID = new IDType() {
            Value = racun.zaglavlje.Delivery_DeliveryLocation_ID,
            schemeID = racun.zaglavlje.Delivery_DeliveryLocation_ID_SchemeID,
            schemeAgencyName = racun.zaglavlje.Delivery_DeliveryLocation_ID_schemeAgencyName
          };
        }
        // The street name is copied untrimmed into the shared delivery address.
        if (!string.IsNullOrEmpty(racun.zaglavlje.Delivery_DeliveryLocation_Address_StreetName)) {
          if (delivery.DeliveryLocation == null) {
            delivery.DeliveryLocation = new LocationType1();
          }
          if (delivery.DeliveryLocation.Address == null) {
            delivery.DeliveryLocation.Address = new AddressType();
          }
          delivery.DeliveryLocation.Address.StreetName = new StreetNameType() {
            Value = racun.zaglavlje.Delivery_DeliveryLocation_Address_StreetName
          };
        }
        // The city name uses the same create-if-null steps and lands in the same Address.
        if (!string.IsNullOrEmpty(racun.zaglavlje.Delivery_DeliveryLocation_Address_CityName)) {
          if (delivery.DeliveryLocation == null) {
            delivery.DeliveryLocation = new LocationType1();
          }
          if (delivery.DeliveryLocation.Address == null) {
            delivery.DeliveryLocation.Address = new AddressType();
          }
          delivery.DeliveryLocation.Address.CityName = new CityNameType() {
            Value = racun.zaglavlje.Delivery_DeliveryLocation_Address_CityName
          };
        }
        // The postal zone uses the same create-if-null steps and lands in the same Address.
        if (!string.IsNullOrEmpty(racun.zaglavlje.Delivery_DeliveryLocation_Address_PostalZone)) {
          if (delivery.DeliveryLocation == null) {
            delivery.DeliveryLocation = new LocationType1();
          }
          if (delivery.DeliveryLocation.Address == null) {
            delivery.DeliveryLocation.Address = new AddressType();
          }
          delivery.DeliveryLocation.Address.PostalZone = new PostalZoneType() {
            Value = racun.zaglavlje.Delivery_DeliveryLocation_Address_PostalZone
          };
        }
        // A delivery party name also ensures a DeliveryLocation exists, although only
        // DeliveryParty is filled in this block.
        if (!string.IsNullOrEmpty(racun.zaglavlje.Delivery_DeliveryParty_PartyName_Name)) {
          if (delivery.DeliveryLocation == null) {
            delivery.DeliveryLocation = new LocationType1();
          }
          // DeliveryParty carries only a single party name, copied untrimmed.
          delivery.DeliveryParty = new PartyType() {
            PartyName = new PartyNameType[]
            {
              new PartyNameType()
              {
                Name = new NameType1()
                {
                  Value = racun.zaglavlje.Delivery_DeliveryParty_PartyName_Name
                }
              }
            }
          };
        }

        // The invoice always receives exactly one Delivery entry.
        invoice.Delivery = new DeliveryType[] { delivery };

        #endregion Delivery

        #region PaymentMeans

        //Ime i dr osobe preko koje se vrši plaćanje - OPTIONAL for EN16931
        //Adresa osobe preko koje se vrši plaćanje - OPTIONAL for EN16931
        //Institucija preko koje se vrši plaćanje - OPTIONAL for EN16931
        //Adresa institucije - OPTIONAL for EN16931

        PaymentMeansType paymentMeans = new PaymentMeansType();

        //PaymentMeansCode - MANDATORY for CIUS
        paymentMeans.PaymentMeansCode = new PaymentMeansCodeType() {
          Value = racun.zaglavlje.PaymentMeans_PaymentMeansCode
        };

        //PaymentDueDate - OPTIONAL for EN16931

        //Payment method - OPTIONAL for EN16931

        //PaymentChannelCode - OPTIONAL for CIUS

        //InstructionNote - OPTIONAL for CIUS
        if (!string.IsNullOrEmpty(racun.zaglavlje.PaymentMeans_InstructionNote)) {
          // The instruction note is a one-element array and is copied untrimmed, unlike PaymentID
          // and InstructionID below.
          paymentMeans.InstructionNote = new InstructionNoteType[1];
          paymentMeans.InstructionNote[0] = new InstructionNoteType() {
            Value = racun.zaglavlje.PaymentMeans_InstructionNote
          };
        }

        //PaymentID - OPTIONAL for EN16931
        if (!string.IsNullOrEmpty(racun.zaglavlje.PaymentMeans_PaymentID)) {
          // The payment ID is a one-element array holding the trimmed value, omitted when empty.
          paymentMeans.PaymentID = new PaymentIDType[1];
          paymentMeans.PaymentID[0] = new PaymentIDType() {
            Value = racun.zaglavlje.PaymentMeans_PaymentID.Trim()
          };
        }

        //InstructionID - OPTIONAL for EN16931/OBLIGATORY (BT-759) if PaymentMeansCode = 30, 58, 59
        if (!string.IsNullOrEmpty(racun.zaglavlje.PaymentMeans_InstructionID)) {
          // The instruction ID is trimmed and omitted when empty.
          paymentMeans.InstructionID = new InstructionIDType() {
            Value = racun.zaglavlje.PaymentMeans_InstructionID.Trim()
          };
        }

        //PayeeFinancialAccount - OBLIGATORY if possible payment by bank account
        FinancialAccountType financialAccount = new FinancialAccountType();
        // The payee account is set on every call, even when the account ID is empty or null, so a
        // PayeeFinancialAccount element is written regardless.
        financialAccount.ID = new IDType() {
          Value = racun.zaglavlje.PaymentMeans_PayeeFinancialAccount_ID
        };
        // PaymentMeans is then wrapped in a single-element array, so the invoice carries exactly
        // one payment means.
        paymentMeans.PayeeFinancialAccount = financialAccount;

        //FinancialInstitutionBranch - OPTIONAL for EN16931

        invoice.PaymentMeans = new PaymentMeansType[] { paymentMeans };

        #endregion PaymentMeans

        #region Ukupni totali poreza po poreznim stopama

        // The standard TaxTotal is built from the same sources as the HR block but without the
        // indicator condition, so it is produced for every invoice.
        TaxTotalType taxTotal = new TaxTotalType();

        //MANDATORY for EN16931
        taxTotal.TaxAmount = new TaxAmountType() {
          Value = racun.total.TaxTotal_TaxAmount,
          currencyID = racun.zaglavlje.DocumentCurrencyCode.ToString().Trim()
        };

        #region TaxSubtotal

        List<TaxSubtotalType> taxSubtotalList = new List<TaxSubtotalType>();
        // Unlike the HR loop, this loop checks racun.porezi for null and skips it when empty.
        if (racun.porezi != null && racun.porezi.Count > 0) {
          foreach (var porez in racun.porezi) {
            TaxSubtotalType taxSubtotal = new TaxSubtotalType();

            //Porezna osnovica - MANDATORY for EN16931
            taxSubtotal.TaxableAmount = new TaxableAmountType() {
              Value = porez.TaxTotal_TaxSubtotal_TaxableAmount,
              currencyID = racun.zaglavlje.DocumentCurrencyCode.ToString().Trim()
            };

            //Porezni iznos - MANDATORY for EN16931
            taxSubtotal.TaxAmount = new TaxAmountType() {
              Value = porez.TaxTotal_TaxSubtotal_TaxAmount,
              currencyID = racun.zaglavlje.DocumentCurrencyCode.ToString().Trim()
            };

            //Kategorija oporezivanja - HR: MANDATORY
            if (!string.IsNullOrEmpty(porez.TaxTotal_TaxSubtotal_TaxCategory_ID)) {
              // The category ID is trimmed here, whereas the HR block copies it untrimmed.
              taxSubtotal.TaxCategory = new TaxCategoryType() {
                ID = new IDType() {
                  Value = porez.TaxTotal_TaxSubtotal_TaxCategory_ID.ToString().Trim()
                }
              };
            }

            //Odstotak - HR: MANDATORY
            taxSubtotal.TaxCategory.Percent = new PercentType1() {
              Value = porez.TaxTotal_TaxSubtotal_TaxCategory_Percent
            };

            //Razlog oslobođenja od PDVa
            if ((porez.TaxTotal_TaxSubtotal_TaxCategory_ID.ToUpper() == "K" || porez.TaxTotal_TaxSubtotal_TaxCategory_ID.ToUpper() == "G" || porez.TaxTotal_TaxSubtotal_TaxCategory_ID.ToUpper() == "E" || porez.TaxTotal_TaxSubtotal_TaxCategory_ID.ToUpper() == "AE" || porez.TaxTotal_TaxSubtotal_TaxCategory_ID.ToUpper() == "O") && porez.TaxTotal_TaxSubtotal_TaxCategory_Percent == decimal.Zero) {
              // The reason is written for categories K, G, E, AE or O, compared
              // case-insensitively, and only at zero percent. Example: ID "e" at 0% gets the
              // reason; "E" at 13% does not; "S" never does, even if reason text exists.
              List<TaxExemptionReasonType> taxExemptionReasons = new List<TaxExemptionReasonType>();
              taxExemptionReasons.Add(new TaxExemptionReasonType() {
                Value = porez.TaxTotal_TaxSubtotal_TaxCategory_TaxExemptionReason
              });
              taxSubtotal.TaxCategory.TaxExemptionReason = taxExemptionReasons.ToArray(); //MANDATORY for EN16931
            }

            //Tax scheme - MANDATORY / VAT for HR
            if (!string.IsNullOrEmpty(porez.TaxTotal_TaxSubtotal_TaxCategory_TaxScheme_ID)) {
              // The scheme ID is trimmed and skipped when empty.
              taxSubtotal.TaxCategory.TaxScheme = new TaxSchemeType() {
                ID = new IDType() {
                  Value = porez.TaxTotal_TaxSubtotal_TaxCategory_TaxScheme_ID.ToString().Trim()
                }
              };
            }

            // Rate rows are added in input order, before the PET and PPMV rows.
            taxSubtotalList.Add(taxSubtotal);
          }
        }

        #region PET TaxSubtotal

        // This PET subtotal does not look at PET_Indikator; any PET row with a document number is
        // included, whereas the HR extension also needs the indicator to be 1.
        if (racun.porezPet != null && racun.porezPet.DokumentBroj != null) {
          TaxSubtotalType taxSubtotal = new TaxSubtotalType();

          //Porezna osnovica - MANDATORY for EN16931
          taxSubtotal.TaxableAmount = new TaxableAmountType() {
            Value = racun.porezPet.TaxSubtotal_TaxableAmount,
            currencyID = racun.zaglavlje.DocumentCurrencyCode.ToString().Trim()
          };

          //Porezni iznos - MANDATORY for EN16931
          taxSubtotal.TaxAmount = new TaxAmountType() {
            Value = racun.porezPet.TaxSubtotal_TaxAmount,
            currencyID = racun.zaglavlje.DocumentCurrencyCode.ToString().Trim()
          };

          //Kategorija oporezivanja - HR: MANDATORY
          if (!string.IsNullOrEmpty(racun.porezPet.TaxSubtotal_TaxCategory_ID)) {
            // Category ID comes from porezPet's TaxSubtotal fields, not from zaglavljePet as in
            // the HR block.
            taxSubtotal.TaxCategory = new TaxCategoryType() {
              ID = new IDType() {
                Value = racun.porezPet.TaxSubtotal_TaxCategory_ID.ToString().Trim()
              }
            };
          }

          //Odstotak - HR: MANDATORY
          taxSubtotal.TaxCategory.Percent = new PercentType1() {
            Value = racun.porezPet.TaxSubtotal_TaxCategory_Percent
          };

          //Razlog oslobođenja od PDVa
          //Razlog oslobođenja je obavezan za PET račune - vidi dokumentaciju
          //https://porezna-uprava.gov.hr/Documents/informatika/e-racun/Upute-po-tipu.pdf
          TaxExemptionReasonType taxExemptionReason = new TaxExemptionReasonType();
          // The PET reason is written unconditionally, so an empty or null value still produces a
          // TaxExemptionReason element.
          taxExemptionReason.Value = racun.porezPet.TaxSubtotal_TaxCategory_TaxExemptionReason;
          taxSubtotal.TaxCategory.TaxExemptionReason = new TaxExemptionReasonType[] { taxExemptionReason }; //MANDATORY for EN16931

          //Tax scheme - MANDATORY / VAT for HR
          if (!string.IsNullOrEmpty(racun.porezPet.TaxSubtotal_TaxCategory_TaxScheme_ID)) {
            // The PET scheme ID is trimmed and skipped when empty.
            taxSubtotal.TaxCategory.TaxScheme = new TaxSchemeType() {
              ID = new IDType() {
                Value = racun.porezPet.TaxSubtotal_TaxCategory_TaxScheme_ID.ToString().Trim()
              }
            };
          }

          taxSubtotalList.Add(taxSubtotal);
        }

        #endregion PET TaxSubtotal

        #region PPMV TaxSubtotal
        //PPMV = Posebni postupak za male vrijednosti
        if (racun.porezPpmv != null && racun.porezPpmv.DokumentBroj != null) {
          // Included whenever a PPMV row with a document number exists, independent of the PPMV
          // header flag; percent, reason and scheme come from the row's AllowanceCharge fields
          // rather than the fields used in the HR block.
          TaxSubtotalType taxSubtotal = new TaxSubtotalType();

          //Porezna osnovica - MANDATORY for EN16931
          taxSubtotal.TaxableAmount = new TaxableAmountType() {
            Value = racun.porezPpmv.TaxTotal_TaxSubtotal_TaxableAmount,
            currencyID = racun.zaglavlje.DocumentCurrencyCode.ToString().Trim()
          };

          //Porezni iznos - MANDATORY for EN16931
          taxSubtotal.TaxAmount = new TaxAmountType() {
            Value = racun.porezPpmv.TaxTotal_TaxSubtotal_TaxAmount,
            currencyID = racun.zaglavlje.DocumentCurrencyCode.ToString().Trim()
          };

          //Kategorija oporezivanja - HR: MANDATORY
          if (!string.IsNullOrEmpty(racun.porezPpmv.TaxTotal_TaxSubtotal_TaxCategory_ID)) {
            taxSubtotal.TaxCategory = new TaxCategoryType() {
              ID = new IDType() {
                Value = racun.porezPpmv.TaxTotal_TaxSubtotal_TaxCategory_ID.ToString().Trim()
              }
            };
          }

          //Odstotak - HR: MANDATORY
          taxSubtotal.TaxCategory.Percent = new PercentType1() {
            Value = racun.porezPpmv.AllowanceCharge_TaxCategory_Percent
          };

          //Razlog oslobođenja od PDVa
          TaxExemptionReasonType taxExemptionReason = new TaxExemptionReasonType();
          // The PPMV reason is written unconditionally, like the PET one.
          taxExemptionReason.Value = racun.porezPpmv.AllowanceCharge_TaxCategory_TaxExemptionReason;
          taxSubtotal.TaxCategory.TaxExemptionReason = new TaxExemptionReasonType[] { taxExemptionReason }; //MANDATORY for EN16931

          //Tax scheme - MANDATORY / VAT for HR
          if (!string.IsNullOrEmpty(racun.porezPpmv.AllowanceCharge_TaxCategory_TaxScheme_ID)) {
            // The PPMV scheme ID is trimmed and skipped when empty.
            taxSubtotal.TaxCategory.TaxScheme = new TaxSchemeType() {
              ID = new IDType() {
                Value = racun.porezPpmv.AllowanceCharge_TaxCategory_TaxScheme_ID.ToString().Trim()
              }
            };
          }

          // The PPMV subtotal is appended last.
          taxSubtotalList.Add(taxSubtotal);
        }
        #endregion PPMV TaxSubtotal

        // With no rows at all, TaxSubtotal stays null and TaxTotal carries only the tax amount.
        if (taxSubtotalList.Count > 0) {
          taxTotal.TaxSubtotal = taxSubtotalList.ToArray();
        }

        #endregion TaxSubtotal

        // The whole TaxTotal goes to MathHandler; a non-null result replaces it, and null keeps
        // the object built above. In both cases the invoice ends up with exactly one TaxTotal.
        TaxTotalType fixedTaxTotal = MathHandler.EvvarenFixTaxSubtotals(taxTotal);
        if (fixedTaxTotal != null) {
          //Fixed TaxTotal object is created into an array
          invoice.TaxTotal = new TaxTotalType[] { fixedTaxTotal };
        } else {
          //TaxTotal object is created into an array
          invoice.TaxTotal = new TaxTotalType[] { taxTotal };
        }

        #endregion Ukupni totali poreza po poreznim stopama


        #region Ukupni totali računa

        // All eight monetary amounts are copied verbatim from racun.total with the document
        // currency and written even when zero; nothing is summed or checked here.
        MonetaryTotalType legalMonetaryTotal = new MonetaryTotalType();

        //LineExtensionAmount - MANDATORY for EN16931
        legalMonetaryTotal.LineExtensionAmount = new LineExtensionAmountType() {
          Value = racun.total.LegalMonetaryTotal_LineExtensionAmount,
          currencyID = racun.zaglavlje.DocumentCurrencyCode
        };

        //TaxExclusiveAmount - MANDATORY for EN16931
        legalMonetaryTotal.TaxExclusiveAmount = new TaxExclusiveAmountType() {
          Value = racun.total.LegalMonetaryTotal_TaxExclusiveAmount,
          currencyID = racun.zaglavlje.DocumentCurrencyCode
        };

        //TaxInclusiveAmount - MANDATORY for EN16931
        legalMonetaryTotal.TaxInclusiveAmount = new TaxInclusiveAmountType() {
          Value = racun.total.LegalMonetaryTotal_TaxInclusiveAmount,
          currencyID = racun.zaglavlje.DocumentCurrencyCode
        };

        //PayableAmount - MANDATORY for EN16931
        legalMonetaryTotal.PayableAmount = new PayableAmountType() {
          Value = racun.total.LegalMonetaryTotal_PayableAmount,
          currencyID = racun.zaglavlje.DocumentCurrencyCode
        };

        //ChargeTotalAmount - MANDATORY for EN16931
        legalMonetaryTotal.ChargeTotalAmount = new ChargeTotalAmountType() {
          Value = racun.total.LegalMonetaryTotal_ChargeTotalAmount,
          currencyID = racun.zaglavlje.DocumentCurrencyCode
        };

        //AllowanceTotalAmount - MANDATORY for EN16931
        legalMonetaryTotal.AllowanceTotalAmount = new AllowanceTotalAmountType() {
          Value = racun.total.LegalMonetaryTotal_AllowanceTotalAmount,
          currencyID = racun.zaglavlje.DocumentCurrencyCode
        };

        //PrepaidAmount - MANDATORY for EN16931
        legalMonetaryTotal.PrepaidAmount = new PrepaidAmountType() {
          Value = racun.total.LegalMonetaryTotal_PrepaidAmount,
          currencyID = racun.zaglavlje.DocumentCurrencyCode
        };

        // Rounding for EN16931
        legalMonetaryTotal.PayableRoundingAmount = new PayableRoundingAmountType() {
          Value = racun.total.LegalMonetaryTotal_PayableRoundingAmount,
          currencyID = racun.zaglavlje.DocumentCurrencyCode
        };

        // LegalMonetaryTotal is attached on every call.
        invoice.LegalMonetaryTotal = legalMonetaryTotal;

        #endregion Ukupni totali računa

        #region AllowanceCharge

        // The section runs when there are rate rows or the PPMV flag is "D"; the list is assigned
        // only if something is actually added.
        if ((racun.porezi != null && racun.porezi.Count > 0) || racun.zaglavlje.PPMV == "D") {
          List<AllowanceChargeType> allowanceCharges = new List<AllowanceChargeType>();

          if (racun.porezi != null && racun.porezi.Count > 0) {
            foreach (var porez in racun.porezi) {
              // Rows with a zero allowance amount produce nothing; any other amount, including a
              // negative one, becomes an allowance with ChargeIndicator false.
              if (porez.AllowanceCharge_Amount != decimal.Zero) {
                AllowanceChargeType allowanceCharge = new AllowanceChargeType();

                //Indikator doplate - MANDATORY for EN16931
                allowanceCharge.ChargeIndicator = new ChargeIndicatorType() {
                  Value = false
                };

                //Kod razloga doplate - OPTIONAL for EN16931
                allowanceCharge.AllowanceChargeReasonCode = new AllowanceChargeReasonCodeType() {
                  Value = porez.AllowanceCharge_AllowanceChargeReasonCode
                };

                //Razlog doplate - OPTIONAL for EN16931
                AllowanceChargeReasonType allowanceChargeReason = new AllowanceChargeReasonType();
                // The reason text is placed in a single-element array, even when null.
                allowanceChargeReason.Value = porez.AllowanceCharge_AllowanceChargeReason;
                allowanceCharge.AllowanceChargeReason = new AllowanceChargeReasonType[] { allowanceChargeReason };

                //Svota doplate - MANDATORY for EN16931
                allowanceCharge.Amount = new AmountType2() {
                  currencyID = racun.zaglavlje.DocumentCurrencyCode,
                  Value = porez.AllowanceCharge_Amount
                };

                //TaxCategory - OBLIGATORY if DokumentTipCode = 386 or 575 or 420
                List<TaxCategoryType> taxCategories = new List<TaxCategoryType>();
                // The allowance's tax category reuses the same row's category ID, percent and
                // scheme, so it matches the rate it belongs to.
                TaxCategoryType taxCategory = new TaxCategoryType();

                //ID = E ili S (OBLIGATORY if DokumentTipCode = 386 or 575 or 420)
                taxCategory.ID = new IDType() {
                  Value = porez.TaxTotal_TaxSubtotal_TaxCategory_ID
                };

                //Percent = 0/13/25 (OBLIGATORY if DokumentTipCode = 386 or 575 or 420)
                taxCategory.Percent = new PercentType1() {
                  Value = porez.TaxTotal_TaxSubtotal_TaxCategory_Percent
                };

                //TaxScheme = VAT (OBLIGATORY if DokumentTipCode = 386 or 575 or 420)
                taxCategory.TaxScheme = new TaxSchemeType() {
                  ID = new IDType() {
                    Value = porez.TaxTotal_TaxSubtotal_TaxCategory_TaxScheme_ID
                  }
                };

                // Each allowance carries exactly one tax category.
                taxCategories.Add(taxCategory);
                allowanceCharge.TaxCategory = taxCategories.ToArray();

                // Allowances are added in the order of the rate rows.
                allowanceCharges.Add(allowanceCharge);
              }
            }
          }

          /* PPMV AllowanceCharge - For HR CIUS 2026
          * Ovaj odjeljak caka 2026. godinu - uvodi se u HR-CIUS-u
          */
          if (racun.zaglavlje.PPMV == "D") {
            // porezPpmv is read directly under the PPMV flag; a zero amount adds no allowance.
            if (racun.porezPpmv.AllowanceCharge_Amount != decimal.Zero) {
              // Unlike the rate-row allowances, this one has no reason code, but its tax category
              // gains a name and an exemption reason.
              AllowanceChargeType allowanceCharge = new AllowanceChargeType();

              //Indikator doplate - MANDATORY for EN16931
              allowanceCharge.ChargeIndicator = new ChargeIndicatorType() {
                Value = (racun.porezPpmv.AllowanceCharge_ChargeIndicator.HasValue ? racun.porezPpmv.AllowanceCharge_ChargeIndicator.Value : true)
              };

              //Razlog doplate - OPTIONAL for EN16931
              AllowanceChargeReasonType allowanceChargeReason = new AllowanceChargeReasonType();
              // The reason text is placed in a single-element array, as for the rate rows.
              allowanceChargeReason.Value = racun.porezPpmv.AllowanceCharge_AllowanceChargeReason;
              allowanceCharge.AllowanceChargeReason = new AllowanceChargeReasonType[] { allowanceChargeReason };

              //Svota doplate - MANDATORY for EN16931
              allowanceCharge.Amount = new AmountType2() {
                currencyID = racun.zaglavlje.DocumentCurrencyCode,
                Value = racun.porezPpmv.AllowanceCharge_Amount
              };

              //TaxCategory - OBLIGATORY if DokumentTipCode = 386 or 575 or 420
              List<TaxCategoryType> taxCategories = new List<TaxCategoryType>();
              // Category ID, name, percent and scheme all come from porezPpmv's AllowanceCharge
              // fields.
              TaxCategoryType taxCategory = new TaxCategoryType();

              //ID = E ili S (OBLIGATORY if DokumentTipCode = 386 or 575 or 420)
              taxCategory.ID = new IDType() {
                Value = racun.porezPpmv.AllowanceCharge_TaxCategory_ID
              };

              //Naziv = PDV Podliježe oporezivanju (OPTIONAL)
              taxCategory.Name = new NameType1() {
                Value = racun.porezPpmv.AllowanceCharge_TaxCategory_Name
              };

              //Percent = 0/13/25 (OBLIGATORY if DokumentTipCode = 386 or 575 or 420)
              taxCategory.Percent = new PercentType1() {
                Value = racun.porezPpmv.AllowanceCharge_TaxCategory_Percent
              };

              //Razlog oslobađanja od plaćanja PDV-a (OBLIGATORY)
              TaxExemptionReasonType taxExemptionReason = new TaxExemptionReasonType();
              // The PPMV exemption reason is written unconditionally, even when empty.
              taxExemptionReason.Value = racun.porezPpmv.AllowanceCharge_TaxCategory_TaxExemptionReason;
              taxCategory.TaxExemptionReason = new TaxExemptionReasonType[] { taxExemptionReason };

              //TaxScheme = VAT (OBLIGATORY if DokumentTipCode = 386 or 575 or 420)
              taxCategory.TaxScheme = new TaxSchemeType() {
                ID = new IDType() {
                  Value = racun.porezPpmv.AllowanceCharge_TaxCategory_TaxScheme_ID
                }
              };

              // The PPMV allowance carries exactly one tax category.
              taxCategories.Add(taxCategory);
              allowanceCharge.TaxCategory = taxCategories.ToArray();

              // The PPMV allowance is appended after all rate-row allowances.
              allowanceCharges.Add(allowanceCharge);
            }
          }

          // AllowanceCharge stays null when every amount was zero.
          if (allowanceCharges.Count > 0) {
            invoice.AllowanceCharge = allowanceCharges.ToArray();
          }
        }

        #endregion AllowanceCharge

        #region InvoiceLine

        // With no items, InvoiceLine stays null and no line elements are written.
        if (racun.stavke != null && racun.stavke.Count > 0) {
          List<InvoiceLineType> invoiceLines = new List<InvoiceLineType>();
          #region InvoiceLines
          // j numbers the lines and also advances for PET lines. Example: three items where the
          // second has a PET line give IDs 1, 2, 3 for that PET line, and 4 for the third item.
          int j = 1;
          foreach (var stavka in racun.stavke) {
            InvoiceLineType invoiceLine = new InvoiceLineType();
            InvoiceLineType petInvoiceLine = null; //PET Stavka

            //Line ID - Rbr - MANDATORY for EN16931
            invoiceLine.ID = new IDType() {
              Value = j.ToString()
            };

            //Invoiced Quantity - MANDATORY for EN16931
            invoiceLine.InvoicedQuantity = new InvoicedQuantityType() {
              unitCode = stavka.InvoiceLine_unitCode,
              Value = stavka.InvoiceLine_InvoicedQuantity
            };

            //Line Extension Amount - MANDATORY for EN16931
            invoiceLine.LineExtensionAmount = new LineExtensionAmountType() {
              currencyID = racun.zaglavlje.DocumentCurrencyCode.ToString().Trim(),
              Value = stavka.InvoiceLine_LineExtensionAmount
            };

            #region Item

            // The item name is trimmed and written without an empty check.
            invoiceLine.Item = new ItemType();
            //Vrsta dobara i usluga - Name - MANDATORY for EN16931
            invoiceLine.Item.Name = new NameType1() {
              Value = stavka.InvoiceLine_Item_Name.Trim()
            };

            //GTIN/EAN - Oznaka artikla - OPTIONAL for EN16931
            if (!string.IsNullOrEmpty(stavka.InvoiceLine_StandardItemIdentification_ID) && !string.IsNullOrEmpty(stavka.InvoiceLine_StandardItemIdentification_SchemeID)) {
              // Both the standard ID and its scheme must be present; either one alone produces no
              // StandardItemIdentification.
              invoiceLine.Item.StandardItemIdentification = new ItemIdentificationType() {
                ID = new IDType() {
                  schemeID = stavka.InvoiceLine_StandardItemIdentification_SchemeID.Trim(),
                  Value = stavka.InvoiceLine_StandardItemIdentification_ID.Trim()
                }
              };
            }

            //Interna šifra proizvoda - Å ifra prodavatelja - OPTIONAL for EN16931
            if (!string.IsNullOrEmpty(stavka.InvoiceLine_SellersItemIdentification_ID)) {
              // The seller's item ID is trimmed and omitted when empty.
              invoiceLine.Item.SellersItemIdentification = new ItemIdentificationType() {
                ID = new IDType() {
                  Value = stavka.InvoiceLine_SellersItemIdentification_ID.Trim()
                }
              };
            }

            //CPV Code - HR: MANDATORY
            List<CommodityClassificationType> commodityClassifications = new List<CommodityClassificationType>();
            // KpdOznake is iterated directly; entries with an empty code are built but then left
            // out, and the array is set only if at least one remains.
            foreach (var kpd in stavka.KpdOznake) {
              CommodityClassificationType commodityClassification = new CommodityClassificationType();
              commodityClassification.ItemClassificationCode = new ItemClassificationCodeType() {
                listID = kpd.InvoiceLine_Item_CommodityClassification_listID,
                Value = kpd.InvoiceLine_Item_CommodityClassification_ItemClassificationCode
              };
              if (!string.IsNullOrEmpty(kpd.InvoiceLine_Item_CommodityClassification_ItemClassificationCode))
                commodityClassifications.Add(commodityClassification);
            }
            if (commodityClassifications.Count > 0) {
              invoiceLine.Item.CommodityClassification = commodityClassifications.ToArray();
            }

            //TAX - B2C or B2B transactions - ClassifiedTaxCategory
            TaxCategoryType taxCategory = new TaxCategoryType();
            //Kategorija oporezivanja - Tax scheme - Tax category identifier - MANDATORY for EN16931
            taxCategory.ID = new IDType() {
              Value = stavka.InvoiceLine_Item_ClassifiedTaxCategory_ID
            };
            //Naziv porezne kategorije - Tax name - HR: MANDATORY
            if (!string.IsNullOrEmpty(stavka.InvoiceLine_Item_ClassifiedTaxCategory_Name) && stavka.InvoiceLine_Item_ClassifiedTaxCategory_ID.ToUpper() != "Z") {
              // The category name is omitted for category "Z", compared case-insensitively, and
              // when no name is given.
              taxCategory.Name = new NameType1() {
                Value = stavka.InvoiceLine_Item_ClassifiedTaxCategory_Name
              };
            }

            //Tax percentage (procijent poreza), HR: MANDATORY
            taxCategory.Percent = new PercentType1() {
              Value = stavka.InvoiceLine_Item_ClassifiedTaxCategory_Percent
            };
            //Tax category code - Tax scheme identifier - MANDATORY for EN16931
            taxCategory.TaxScheme = new TaxSchemeType() {
              ID = new IDType() {
                Value = stavka.InvoiceLine_Item_ClassifiedTaxCategory_TaxScheme_ID
              }
            };

            // The reason is attached only when text exists; the category is assigned as a
            // single-element array either way.
            if (!string.IsNullOrEmpty(stavka.InvoiceLine_Item_ClassifiedTaxCategory_TaxExemptionReason)) {
              TaxExemptionReasonType taxExemptionReason = new TaxExemptionReasonType();
              taxExemptionReason.Value = stavka.InvoiceLine_Item_ClassifiedTaxCategory_TaxExemptionReason;
              taxCategory.TaxExemptionReason = new TaxExemptionReasonType[] { taxExemptionReason }; //MANDATORY for EN16931
            }
            invoiceLine.Item.ClassifiedTaxCategory = new TaxCategoryType[] { taxCategory }; //MANDATORY for EN16931

            #endregion Item

            //Price Amount - Cijena bez PDV-a - MANDATORY for EN16931
            invoiceLine.Price = new PriceType();
            // The price amount uses the trimmed document currency code.
            invoiceLine.Price.PriceAmount = new PriceAmountType() {
              currencyID = racun.zaglavlje.DocumentCurrencyCode.ToString().Trim(),
              Value = stavka.InvoiceLine_Price_PriceAmount
            };

            #region BaseQuantity

            // The unit code is checked only here, after InvoicedQuantity already copied it; an
            // empty code throws with the item name in the message and aborts the whole invoice.
            if (string.IsNullOrEmpty(stavka.InvoiceLine_unitCode)) {
              throw new Exception($" - UnitCode cannot be null. (Mjerna jedinica ne može biti prazna.)\nStavka: {invoiceLine.Item.Name.Value}");
            }
            //UnitCode - MANDATORY for EN16931
            invoiceLine.Price.BaseQuantity = new BaseQuantityType() {
              unitCode = stavka.InvoiceLine_unitCode.Trim(),
              //BaseQuantity - MANDATORY (EN16931 and dorvanex) vs NOT MANDATORY (HR CIUS) - at least by my understanding
              Value = stavka.InvoiceLine_Price_BaseQuantity,
            };
            #endregion BaseQuantity

            #region AllowanceCharge

            //AllowanceCharge - OPTIONAL for EN16931
            if (stavka.InvoiceLine_AllowanceCharge_ChargeIndicator != null && stavka.InvoiceLine_AllowanceCharge_ChargeIndicator.ToLower() == "false") {
              // A line allowance is built only when the indicator text equals "false" in any case;
              // "true", null or any other text adds no line allowance.
              AllowanceChargeType lineAllowanceCharge = new AllowanceChargeType();

              //Indikator doplate - MANDATORY for EN16931
              lineAllowanceCharge.ChargeIndicator = new ChargeIndicatorType() {
                Value = false
              };

              //Kod razloga - MANDATORY for EN16931
              AllowanceChargeReasonCodeType allowanceChargeReasonCode = new AllowanceChargeReasonCodeType();
              // Reason code, multiplier, amount and base amount are copied from the item as given,
              // with no checks.
              allowanceChargeReasonCode.Value = stavka.InvoiceLine_AllowanceCharge_AllowanceChargeReasonCode;
              lineAllowanceCharge.AllowanceChargeReasonCode = allowanceChargeReasonCode;

              //MultiplierFactorNumeric - OPTIONAL for EN16931
              MultiplierFactorNumericType multiplierFactorNumeric = new MultiplierFactorNumericType();
              multiplierFactorNumeric.Value = stavka.InvoiceLine_AllowanceCharge_MultiplierFactorNumeric;
              lineAllowanceCharge.MultiplierFactorNumeric = multiplierFactorNumeric;

              //Svota popusta - Amount - MANDATORY for EN16931
              AmountType2 allowanceChargeAmount = new AmountType2();
              allowanceChargeAmount.currencyID = racun.zaglavlje.DocumentCurrencyCode;
              allowanceChargeAmount.Value = stavka.InvoiceLine_AllowanceCharge_Amount;
              lineAllowanceCharge.Amount = allowanceChargeAmount;

              //Osnovica za popust - BaseAmount - MANDATORY for EN16931
              BaseAmountType allowanceChargeBase = new BaseAmountType();
              allowanceChargeBase.currencyID = racun.zaglavlje.DocumentCurrencyCode;
              allowanceChargeBase.Value = stavka.InvoiceLine_AllowanceCharge_BaseAmount;
              lineAllowanceCharge.BaseAmount = allowanceChargeBase;

              // A line carries at most one allowance.
              invoiceLine.AllowanceCharge = new AllowanceChargeType[] { lineAllowanceCharge };
            }

            #endregion AllowanceCharge


            //Specijalni postupak prikupljanja poreza(PET) - OPTIONAL for EN16931
            if (stavka.PetStavka != null && stavka.PetStavka.DokumentBroj != null) {

              // The counter advances before the PET line so it takes the next number right after
              // its parent line.
              j++;
              petInvoiceLine = new InvoiceLineType();

              //Line ID - Rbr - MANDATORY for EN16931
              petInvoiceLine.ID = new IDType() {
                Value = j.ToString()
              };

              //Invoiced Quantity - MANDATORY for EN16931
              petInvoiceLine.InvoicedQuantity = new InvoicedQuantityType() {
                unitCode = stavka.PetStavka.InvoiceLine_unitCode,
                Value = stavka.PetStavka.InvoiceLine_InvoicedQuantity
              };

              //Line Extension Amount - MANDATORY for EN16931
              petInvoiceLine.LineExtensionAmount = new LineExtensionAmountType() {
                currencyID = racun.zaglavlje.DocumentCurrencyCode.ToString().Trim(),
                Value = stavka.PetStavka.InvoiceLine_LineExtensionAmount
              };

              #region Item
              // The PET item name is not trimmed, unlike the main item name.
              petInvoiceLine.Item = new ItemType();

              //Vrsta dobara i usluga - Name - MANDATORY for EN16931
              petInvoiceLine.Item.Name = new NameType1() {
                Value = stavka.PetStavka.InvoiceLine_Item_Name
              };

              //CPV Code - HR: MANDATORY
              List<CommodityClassificationType> petCommodityClassifications = new List<CommodityClassificationType>();
              // PET classification codes come from KpdPetOznake and are filtered the same way,
              // dropping entries with empty codes.
              foreach (var petKpd in stavka.KpdPetOznake) {
                CommodityClassificationType petCommodityClassification = new CommodityClassificationType();
                petCommodityClassification.ItemClassificationCode = new ItemClassificationCodeType() {
                  listID = petKpd.InvoiceLine_Item_CommodityClassification_listID,
                  Value = petKpd.InvoiceLine_Item_CommodityClassification_ItemClassificationCode
                };
                if (!string.IsNullOrEmpty(petKpd.InvoiceLine_Item_CommodityClassification_ItemClassificationCode))
                  petCommodityClassifications.Add(petCommodityClassification);
              }
              if (petCommodityClassifications.Count > 0) {
                petInvoiceLine.Item.CommodityClassification = petCommodityClassifications.ToArray();
              }

              //TAX - B2C or B2B transactions - ClassifiedTaxCategory
              TaxCategoryType petTaxCategory = new TaxCategoryType();
              //Kategorija oporezivanja - Tax scheme - Tax category identifier - MANDATORY for EN16931
              petTaxCategory.ID = new IDType() {
                Value = stavka.PetStavka.InvoiceLine_Item_ClassifiedTaxCategory_ID
              };
              //Naziv porezne kategorije - Tax name - HR: MANDATORY
              petTaxCategory.Name = new NameType1() {
                Value = stavka.PetStavka.InvoiceLine_Item_ClassifiedTaxCategory_Name
              };
              //Tax percentage (procijent poreza), HR: MANDATORY
              petTaxCategory.Percent = new PercentType1() {
                Value = stavka.PetStavka.InvoiceLine_Item_ClassifiedTaxCategory_Percent
              };
              //Tax category code - Tax scheme identifier - MANDATORY for EN16931
              petTaxCategory.TaxScheme = new TaxSchemeType() {
                ID = new IDType() {
                  Value = stavka.PetStavka.InvoiceLine_Item_ClassifiedTaxCategory_TaxScheme_ID
                }
              };

              //Razlog oslobođenja od PDVa
              TaxExemptionReasonType petTaxExemptionReason = new TaxExemptionReasonType();
              // The PET line's category name and exemption reason are written without empty
              // checks.
              petTaxExemptionReason.Value = stavka.PetStavka.InvoiceLine_Item_ClassifiedTaxCategory_TaxExemptionReason;
              petTaxCategory.TaxExemptionReason = new TaxExemptionReasonType[] { petTaxExemptionReason }; //MANDATORY for EN16931

              petInvoiceLine.Item.ClassifiedTaxCategory = new TaxCategoryType[] { petTaxCategory }; //MANDATORY for EN16931
              #endregion Item

              //Cijena stavke bez PDV-a - MANDATORY for EN16931
              petInvoiceLine.Price = new PriceType();
              petInvoiceLine.Price.PriceAmount = new PriceAmountType() {
                currencyID = racun.zaglavlje.DocumentCurrencyCode.ToString().Trim(),
                Value = stavka.PetStavka.InvoiceLine_Price_PriceAmount
              };

              // The PET line's unit code is trimmed without the empty check applied to the main
              // line.
              petInvoiceLine.Price.BaseQuantity = new BaseQuantityType() {
                unitCode = stavka.PetStavka.InvoiceLine_unitCode.Trim(),
                Value = stavka.PetStavka.InvoiceLine_Price_BaseQuantity
              };
            }

            // The PET line is added immediately after its parent, so output order matches the
            // numbering from j.
            invoiceLines.Add(invoiceLine);
            if (petInvoiceLine != null) invoiceLines.Add(petInvoiceLine);

            // This increment moves j past the main line, or past the PET line when one was added.
            j++;
          }
          #endregion InvoiceLines

          // The collected lines become the invoice's line array, and the finished invoice is then
          // serialized with the prefix set built at the start.
          invoice.InvoiceLine = invoiceLines.ToArray();
        }

        #endregion InvoiceLine

        #region GenerateXmlDocument
        // Generate output
        return XmlHandler.SerializeObjectIntoXmlDocumentAndFormatTimeValues(invoice, xsn, false);
        #endregion GenerateXmlDocument
      } catch (Exception exc) {
        // The caught exception is thrown on to the caller, so the method returns a document or
        // throws.
        throw exc;
      }
    }

    /// <summary>
    /// Deserializes EInvoice XmlDocument into InvoiceType object
    /// </summary>
    /// <param name="xmlDocument">Invoice XmlDocument</param>
    /// <returns>InvoiceType object</returns>
    /// <exception cref="Exception"></exception>
    public InvoiceType DeserializeEInvoice(XmlDocument xmlDocument) {
      // Any failure from XmlHandler is caught and thrown on to the caller.
      try {
        // The whole document is handed to XmlHandler, which returns it as an InvoiceType.
        return XmlHandler.DeserializeXmlDocumentIntoObject<InvoiceType>(xmlDocument);
      } catch (Exception exc) {
        throw exc;
      }
    }
  }
}
