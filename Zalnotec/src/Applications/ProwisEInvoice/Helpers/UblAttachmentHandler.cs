/*
 * Pulls the embedded attachments out of a UBL Invoice or CreditNote XmlDocument as UblAttachment
 * objects. The document is deserialized through XmlHandler into the matching type, read a second
 * time if the first result has no ID, and then its AdditionalDocumentReference entries are walked.
 * An entry becomes an attachment only when its embedded binary object has a payload and either a
 * filename or a format. Other document types give an empty list; any exception gives null, with
 * nothing logged.
 */
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;
using ObraRix.Common.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Zalnotec.Handlers;
using Zalnotec.Models.Custom.UBL;

namespace Zalnotec.Applications.ProwisEInvoice.Helpers
{
    internal class UblAttachmentHandler
    {
        /// <summary>
        /// Returns an empty list when the type is neither Invoice nor CreditNote or nothing
        /// qualifies, and null only when an exception occurs.
        /// </summary>
        internal List<UblAttachment> LoadAttachments(XmlDocument xXml, UblDocumentTypeEnum ublDocumentType)
        {
            List<UblAttachment> result = new List<UblAttachment>();
            try
            {
                result = new List<UblAttachment>();
                XmlHandler xmlHandler = new XmlHandler();

                if (ublDocumentType == UblDocumentTypeEnum.Invoice)
                {
                    InvoiceType xObjectInvoice = xmlHandler.DeserializeXmlDocumentIntoObject<InvoiceType>(xXml);
                    // A null result or missing ID is taken as a failed parse, so the document is
                    // read again and copied through a JSON round trip.
                    if (xObjectInvoice is null || xObjectInvoice.ID is null)
                    {
                        // If this second read also yields null, SerializeObject produces "null"
                        // and DeserializeObject returns null, so the check below skips the loop
                        // and an empty list is returned.
                        xObjectInvoice = JsonConvert.DeserializeObject<InvoiceType>(JsonConvert.SerializeObject(xmlHandler.DeserializeXmlDocumentIntoObject<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.InvoiceType>(xXml), Newtonsoft.Json.Formatting.Indented));
                    }
                    if (xObjectInvoice != null && xObjectInvoice.AdditionalDocumentReference != null && xObjectInvoice.AdditionalDocumentReference.Count() > 0)
                    {
                        // The counter goes up only when an attachment is added, in both branches,
                        // but only filename names use it. For entries with a filename, a format
                        // only, and a filename, the names are "1_a.pdf", a GUID, and "3_c.xml".
                        int attachmentNumber = 1;
                        foreach (var item in xObjectInvoice.AdditionalDocumentReference)
                        {
                            if (item != null && item.Attachment != null)
                            {
                                UblAttachment xAttachment = new UblAttachment();
                                if (item.Attachment != null && item.Attachment.EmbeddedDocumentBinaryObject != null)
                                {
                                    // A reference whose attachment lacks EmbeddedDocumentBinaryObject
                                    // is skipped.
                                    if (!string.IsNullOrEmpty(item.Attachment.EmbeddedDocumentBinaryObject.filename))
                                    {
                                        // The number prefix keeps names unique when two entries
                                        // share a filename, for example two "scan.pdf" entries
                                        // become "1_scan.pdf" and "2_scan.pdf".
                                        xAttachment.Name = attachmentNumber.ToString() + "_" + item.Attachment.EmbeddedDocumentBinaryObject.filename;
                                        // Path.GetExtension keeps the leading dot, so "a.pdf"
                                        // gives ".pdf", while the format branch stores the format
                                        // text as it is.
                                        xAttachment.Extension = Path.GetExtension(item.Attachment.EmbeddedDocumentBinaryObject.filename);
                                        // An entry with no payload is dropped even though its name
                                        // was set, and the counter does not advance for it.
                                        if (item.Attachment.EmbeddedDocumentBinaryObject.Value != null)
                                        {
                                            xAttachment.Payload = item.Attachment.EmbeddedDocumentBinaryObject.Value;
                                            result.Add(xAttachment);
                                            attachmentNumber++;
                                        }
                                    }
                                    else if (!string.IsNullOrEmpty(item.Attachment.EmbeddedDocumentBinaryObject.format))
                                    {
                                        // With no filename the name is a fresh GUID with no
                                        // extension added to it, so each run names the same
                                        // attachment differently.
                                        xAttachment.Name = Guid.NewGuid().ToString();
                                        xAttachment.Extension = item.Attachment.EmbeddedDocumentBinaryObject.format;
                                        if (item.Attachment.EmbeddedDocumentBinaryObject.Value != null)
                                        {
                                            xAttachment.Payload = item.Attachment.EmbeddedDocumentBinaryObject.Value;
                                            result.Add(xAttachment);
                                            attachmentNumber++;
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
                else if (ublDocumentType == UblDocumentTypeEnum.CreditNote)
                {
                    // Mirrors the invoice branch step for step, including the second read when the
                    // first result is null or has no ID.
                    CreditNoteType xObjectCreditNote = xmlHandler.DeserializeXmlDocumentIntoObject<CreditNoteType>(xXml);
                    if (xObjectCreditNote is null || xObjectCreditNote.ID is null)
                    {
                        xObjectCreditNote = JsonConvert.DeserializeObject<CreditNoteType>(JsonConvert.SerializeObject(xmlHandler.DeserializeXmlDocumentIntoObject<ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.CreditNoteType>(xXml), Newtonsoft.Json.Formatting.Indented));
                    }
                    if (xObjectCreditNote != null && xObjectCreditNote.AdditionalDocumentReference != null && xObjectCreditNote.AdditionalDocumentReference.Count() > 0)
                    {
                        int attachmentNumber = 1;
                        foreach (var item in xObjectCreditNote.AdditionalDocumentReference)
                        {
                            // Only the item itself is checked here; a null Attachment is caught by
                            // the next test, so the result matches the invoice branch.
                            if (item != null)
                            {
                                UblAttachment xAttachment = new UblAttachment();
                                if (item.Attachment != null && item.Attachment.EmbeddedDocumentBinaryObject != null)
                                {
                                    if (!string.IsNullOrEmpty(item.Attachment.EmbeddedDocumentBinaryObject.filename))
                                    {
                                        xAttachment.Name = attachmentNumber.ToString() + "_" + item.Attachment.EmbeddedDocumentBinaryObject.filename;
                                        xAttachment.Extension = Path.GetExtension(item.Attachment.EmbeddedDocumentBinaryObject.filename);
                                        if (item.Attachment.EmbeddedDocumentBinaryObject.Value != null)
                                        {
                                            xAttachment.Payload = item.Attachment.EmbeddedDocumentBinaryObject.Value;
                                            result.Add(xAttachment);
                                            attachmentNumber++;
                                        }
                                    }
                                    else if (!string.IsNullOrEmpty(item.Attachment.EmbeddedDocumentBinaryObject.format))
                                    {
                                        // As for invoices, the GUID name is used only when the
                                        // filename is empty, and the format value becomes the
                                        // extension.
                                        xAttachment.Name = Guid.NewGuid().ToString();
                                        xAttachment.Extension = item.Attachment.EmbeddedDocumentBinaryObject.format;
                                        if (item.Attachment.EmbeddedDocumentBinaryObject.Value != null)
                                        {
                                            xAttachment.Payload = item.Attachment.EmbeddedDocumentBinaryObject.Value;
                                            result.Add(xAttachment);
                                            attachmentNumber++;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Entries are added in the order they appear in the document, so the list order
                // follows AdditionalDocumentReference.
                return result;
            }
            catch
            {
                // The exception is dropped without logging, so a parse failure shows up to callers
                // only as null.
                return null;
            }
        }
    }
}
