/*
 * Validates a UBL 2.1 invoice or credit note, given as XML text or an XmlDocument, and returns a
 * ValidationResult. Each public call first streams the XML once with an XmlReader to collect
 * reader-level HR errors about empty elements and the IssueTime format. It then picks the document
 * type from the root element's local name, deserializes the same string again, and runs the rule
 * lists held in GlobalHelper against it. The constructor copies those rule lists from XmlRules
 * into GlobalHelper's static properties, so every instance shares them. Rule failures go to errors
 * and rules that throw go to internalErrors, while a failure during reading or deserializing comes
 * back as an exception-flagged result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;
using Validators.UBL.V21.Helpers;
using Validators.UBL.V21.Models.Custom;
using Validators.Common.Helpers;
using Validators.UBL.V21.Rules;
using Validators.UBL.V21.Models.Configs;
using System.Xml;

namespace Validators.UBL.V21
{
    public class UblValidationHandler
    {
        /// <summary>
        /// Sets static properties, so a later instance overwrites what an earlier one set, and all
        /// instances validate with the same lists that Validate reads.
        /// </summary>
        public UblValidationHandler()
        {
            GlobalHelper.InvoiceRules = XmlRules.invoiceRules;
            GlobalHelper.InvoiceRulesHR = XmlRules.invoiceHRRules;
            GlobalHelper.CreditNoteRules = XmlRules.creditNoteRules;
            GlobalHelper.CreditNoteRulesHR = XmlRules.creditNoteHRRules;
        }

        /// <summary>
        /// Returns a result for every input instead of throwing: null, empty or whitespace-only
        /// text gives an exception-flagged result before any parsing. useHRRules controls both the
        /// reader-level HR errors and the HR rule lists.
        /// </summary>
        public ValidationResult ValidateUblXml(string xml, bool useHRRules = true)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return new ValidationResult
                {
                    isValid = false,
                    errors = [],
                    isExceptionDetected = true,
                    exception = new Exception("XML sadržaj je prazan")
                };
            }

            try
            {
                object document = null;
                List<string> readerErrors = null;
                string rootElementName = null;

                // The reader serves only the root-name lookup and the empty-element scan, and it
                // is disposed before deserialization parses the string from scratch.
                using (var stringReader = new StringReader(xml))
                using (var reader = XmlReader.Create(stringReader, new XmlReaderSettings { IgnoreWhitespace = true }))
                {
                    // MoveToContent skips the declaration and comments and stops on the root, so
                    // LocalName is the root name without prefix, e.g. "Invoice" for <ubl:Invoice>;
                    // the scan then continues from the root's children.
                    reader.MoveToContent();
                    rootElementName = reader.LocalName;
                    readerErrors = ValidateEmptyElementsAndIssueTime(reader);
                }

                // Only the local name decides the type, so any namespace on the root is accepted
                // at this point.
                switch (rootElementName)
                {
                    case "Invoice":
                        document = SerializationHelper.Deserialize<InvoiceType>(xml);
                        break;
                    case "CreditNote":
                        document = SerializationHelper.Deserialize<CreditNoteType>(xml);
                        break;
                    default:
                        // An unrecognised root returns errors as null, unlike the empty list in
                        // the other failure results, so code reading errors must allow for null.
                        return new ValidationResult
                        {
                            isValid = false,
                            errors = null,
                            isExceptionDetected = true,
                            exception = new Exception("Nepoznat root element: " + rootElementName)
                        };
                }

                return Validate(document, readerErrors, useHRRules);
            }
            catch (Exception ex)
            {
                return new ValidationResult
                {
                    isValid = false,
                    errors = [],
                    isExceptionDetected = true,
                    exception = ex
                };
            }
        }

        /// <summary>
        /// Validates the document's InnerXml string with the same steps as the string overload;
        /// xmlDoc is read before the try block, so only failures after that point become a result.
        /// </summary>
        public ValidationResult ValidateUblXml(XmlDocument xmlDoc, bool useHRRules = true)
        {
            string xml = xmlDoc.InnerXml;
            if (string.IsNullOrWhiteSpace(xml))
            {
                return new ValidationResult
                {
                    isValid = false,
                    errors = [],
                    isExceptionDetected = true,
                    exception = new Exception("XML sadržaj je prazan")
                };
            }

            try
            {
                object document = null;
                List<string> readerErrors = null;
                string rootElementName = null;

                using (var stringReader = new StringReader(xml))
                using (var reader = XmlReader.Create(stringReader, new XmlReaderSettings { IgnoreWhitespace = true }))
                {
                    reader.MoveToContent();
                    rootElementName = reader.LocalName;
                    readerErrors = ValidateEmptyElementsAndIssueTime(reader);
                }

                switch (rootElementName)
                {
                    case "Invoice":
                        document = SerializationHelper.Deserialize<InvoiceType>(xml);
                        break;
                    case "CreditNote":
                        document = SerializationHelper.Deserialize<CreditNoteType>(xml);
                        break;
                    default:
                        return new ValidationResult
                        {
                            isValid = false,
                            errors = null,
                            isExceptionDetected = true,
                            exception = new Exception("Nepoznat root element: " + rootElementName)
                        };
                }

                return Validate(document, readerErrors, useHRRules);
            }
            catch (Exception ex)
            {
                return new ValidationResult
                {
                    isValid = false,
                    errors = [],
                    isExceptionDetected = true,
                    exception = ex
                };
            }
        }

        /// <summary>
        /// Single forward pass that sets one flag for any element without content and one for a
        /// missing-value or badly formatted IssueTime, stopping once both are set. Unlike the
        /// recursive scan it names no elements, returns at most these two messages, and returns
        /// null if reading throws.
        /// </summary>
        private List<string> ReaderSerializationValidate(XmlReader reader)
        {
            List<string> errors = [];
            bool emptyElement = false;
            bool issueTimeError = false;

            string vrijemeIzdavanja = "IssueTime";
            string ublDocumentSignature = "UBLDocumentSignatures";


            try
            {
                // Moves off the node the reader sits on; after MoveToContent that is the root, so
                // the root's own content is never judged.
                reader.Read();

                while (!reader.EOF)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (reader.LocalName == ublDocumentSignature)
                        {
                            // Skip lands on the node after the signature subtree, which is already
                            // the next node to inspect, hence continue without another Read.
                            reader.Skip();
                            continue;
                        }

                        if (reader.LocalName == vrijemeIzdavanja)
                        {
                            // Steps into IssueTime: anything other than a text node, such as its
                            // end tag or a child element, means it has no value.
                            reader.Read();
                            if (reader.NodeType != XmlNodeType.Text)
                            {
                                emptyElement = true;
                                issueTimeError = true;
                                break; // ako je ovo null nema svrhe nastavljat
                            }

                            // Checks shape only: "25:61:00" passes, while " 12:30:00" with a
                            // leading space fails.
                            if (!System.Text.RegularExpressions.Regex.IsMatch(reader.Value, @"^\d{2}:\d{2}:\d{2}$"))
                            {
                                issueTimeError = true; // dodam error i nastavim se loopat da ne bi imalo praznih elemenata

                                if (emptyElement)
                                {
                                    break; // ako ima vec prazan element, ne nastavljati
                                }
                            }
                            // The reader is left on the text node, which the Read at the bottom of
                            // the loop then passes.
                            continue;
                        }

                        if (reader.IsEmptyElement)
                        {
                            emptyElement = true;

                            if (issueTimeError)
                            {
                                break;
                            }

                            reader.Read();
                            continue;
                        }

                        // An end tag straight after stepping in means the element was written as
                        // <a></a> with no content.
                        reader.Read();

                        if (reader.NodeType == XmlNodeType.EndElement)
                        {
                            emptyElement = true;

                            if (!issueTimeError)
                            {
                                continue;
                            }
                            break;
                        }

                        if (issueTimeError && emptyElement)
                        {
                            break;
                        }

                        // The reader now stands on the first child or text node, which the next
                        // iteration inspects without another Read.
                        continue;
                    }
                    reader.Read();
                }

                if (emptyElement)
                {
                    errors.Add("[HR-BR-33]: Račun ne smije sadržavati prazne xml elemente osim elementa s elektroničkim potpisom računa");
                }

                if (issueTimeError)
                {
                    errors.Add("[HR-BR-2]: Račun mora imati vrijeme izdavanja računa (u formatu hh:mm:ss)");
                }
                return errors;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Greška prilikom XmlReader provjere (" + ex.Message + ")");
                return null;
            }
        }

        /// <summary>
        /// Runs ValidateElementRecursive over each top-level child of the root and turns the
        /// collected names and flag into HR-BR-33 and HR-BR-2 messages. IssueTime is judged only
        /// when present, so a document with no IssueTime element gets no HR-BR-2 error from here.
        /// </summary>
        private List<string> ValidateEmptyElementsAndIssueTime(XmlReader reader)
        {
            try
            {
                List<string> errors = [];
                List<string> emptyElements = [];

                bool issueTimeError = false;

                // Each recursive call leaves the reader on the end tag of the element it handled,
                // or on a self-closing element, so this Read moves to the next sibling.
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        ValidateElementRecursive(reader, "", ref emptyElements, ref issueTimeError);
                    }
                }

                if (emptyElements.Any())
                {
                    // Names are qualified as written and de-duplicated in first-seen order, e.g.
                    // <cbc:Note/><cbc:Note/><cbc:ID></cbc:ID> gives "cbc:Note, cbc:ID".
                    string emptyElementNames = string.Join(", ", emptyElements.Distinct());
                    errors.Add("[HR-BR-33]: Račun ne smije sadržavati prazne xml elemente osim elementa s elektroničkim potpisom računa. Prazni elementi: " + emptyElementNames);
                }

                if (issueTimeError)
                {
                    errors.Add("[HR-BR-2]: Račun mora imati vrijeme izdavanja računa (u formatu hh:mm:ss)");
                }
                return errors;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Greška prilikom provjere praznih elemenata: " + ex.Message);
                // Null tells the caller the scan itself failed, as distinct from an empty list
                // meaning nothing was found.
                return null;
            }
        }

        /// <summary>
        /// Stops at the first element without content and returns one HR-BR-33 message without
        /// brackets, or null; null is also returned when reading throws, so a caller cannot tell
        /// the two apart.
        /// </summary>
        private string ValidateNoEmptyElements(XmlReader reader)
        {
            try
            {
                bool foundEmpty = false;

                // Local recursive function that shares foundEmpty with the outer loop; it returns
                // false for non-element nodes and self-closing tags and true otherwise, while the
                // finding itself is kept in foundEmpty.
                bool ValidateElement()
                {
                    if (reader.NodeType != XmlNodeType.Element)
                        return false;

                    string fullName = reader.Name;

                    if (fullName.EndsWith("UBLDocumentSignatures"))
                    {
                        ReadToEndTag(reader);
                        return true;
                    }

                    bool isEmptyElement = reader.IsEmptyElement;
                    bool hasValue = false;

                    if (!isEmptyElement)
                    {
                        int currentDepth = reader.Depth;
                        // The !foundEmpty test runs after Read has already advanced, so on an
                        // early stop the reader is left inside the subtree rather than on its end
                        // tag.
                        while (reader.Read() && reader.Depth > currentDepth && !foundEmpty)
                        {
                            switch (reader.NodeType)
                            {
                                case XmlNodeType.Element:
                                    // A child element counts as content only when it returns true,
                                    // that is when it was not self-closing.
                                    if (ValidateElement())
                                        hasValue = true;
                                    break;
                                case XmlNodeType.Text:
                                case XmlNodeType.CDATA:
                                    if (!string.IsNullOrWhiteSpace(reader.Value))
                                        hasValue = true;
                                    break;
                            }
                        }
                    }

                    // Gresku bacaj samo ako je element empty ili bez vrijednosti
                    if ((isEmptyElement || !hasValue))
                    {
                        foundEmpty = true;
                        Console.WriteLine("Prazan element: " + fullName);
                    }

                    return hasValue || !isEmptyElement;
                }

                while (reader.Read() && !foundEmpty)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        ValidateElement();

                        if (foundEmpty)
                            break;
                    }
                }

                return foundEmpty ? "HR-BR-33: Račun ne smije sadržavati prazne xml elemente osim elementa s elektroničkim potpisom računa" : null;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Greška prilikom provjere praznih elemenata: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Merges reader-level errors with the results of the rule lists for the document's type;
        /// isValid needs both errors and internalErrors empty, so a rule that throws also makes the
        /// document invalid.
        /// </summary>
        private ValidationResult Validate<T>(T document, List<string> readerErrors, bool useHRRules = true)
        {
            var errors = new List<string>();
            var internalErrors = new List<string>();

            try
            {

                // readerErrors is null when the scan threw; this Count access then throws and the
                // catch below returns an exception-flagged result before any rule runs.
                if (readerErrors.Count != 0)
                {
                    // The reader-level checks are HR rules, so they are left out when useHRRules
                    // is off.
                    if (useHRRules)
                    {
                        foreach (var r in readerErrors)
                        {
                            errors.Add(r);
                        }
                    }
                }

                // Adds the message of each rule whose Selector returns false. A Selector that
                // throws is not counted as failed; its message plus the exception text goes to
                // internalErrors. AddRange enumerates the lazy Where at once, so internalErrors is
                // filled before this call returns.
                void CheckRules<U>(U doc, IEnumerable<ValidationRules<U>> rules)
                {
                    if (rules == null)
                    {
                        return;
                    }

                    errors.AddRange(
                        rules.Where(r =>
                        {
                            try
                            {
                                return !r.Selector(doc);
                            }
                            catch (Exception ex)
                            {
                                internalErrors.Add(r.ErrorMessage + " (" + ex.Message + ")");
                                return false;
                            }
                        })
                        .Select(r => r.ErrorMessage)
                    );
                }

                // Base rules always run and HR rules only when requested; a document of any other
                // type matches no case, so only reader errors could make it invalid.
                switch (document)
                {
                    case InvoiceType invoice:
                        CheckRules(invoice, GlobalHelper.InvoiceRules);
                        if(useHRRules) CheckRules(invoice, GlobalHelper.InvoiceRulesHR);
                        break;

                    case CreditNoteType creditNote:
                        CheckRules(creditNote, GlobalHelper.CreditNoteRules);
                        if (useHRRules) CheckRules(creditNote, GlobalHelper.CreditNoteRulesHR);
                        break;
                }

                return new ValidationResult
                {
                    isValid = errors.Count == 0 && internalErrors.Count == 0,
                    errors = errors,
                    internalErrors = internalErrors,
                    isExceptionDetected = false,
                    exception = null
                };
            }
            catch (Exception ex)
            {
                // Keeps whatever errors and internal errors were collected before the exception.
                return new ValidationResult
                {
                    isValid = false,
                    errors = errors,
                    internalErrors = internalErrors,
                    isExceptionDetected = true,
                    exception = ex
                };
            }
        }

        /// <summary>
        /// Reads the element the reader is on up to its end tag, where the callers' loops expect
        /// the reader (Skip would move past it), and returns the element's text.
        /// </summary>
        static string ReadToEndTag(XmlReader reader)
        {
            string text = "";
            // A self-closing element has no end tag, so the reader is left on it and an empty
            // string is returned.
            if (!reader.IsEmptyElement)
            {
                int depth = reader.Depth;
                while (reader.Read() && reader.Depth > depth)
                {
                    // Text of nested descendants is concatenated as well; whitespace-only nodes
                    // are not Text nodes, so they add nothing.
                    if (reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA)
                        text += reader.Value;
                }
            }
            return text;
        }

        /// <summary>
        /// Checks one element and its subtree, appending qualified names of empty elements and
        /// setting issueTimeError. It leaves the reader on the element's end tag, or on the element
        /// itself when self-closing, which the callers' Read loops rely on.
        /// </summary>
        static bool ValidateElementRecursive(XmlReader reader, string parentPath, ref List<string> emptyElements, ref bool issueTimeError)
        {

            if (reader.NodeType != XmlNodeType.Element)
                return false;

            string fullName = reader.Name; // sa namespaceom

            // EndsWith matches the signature element under any prefix. Its whole subtree is read
            // up to its end tag, and it counts as filled.
            if (fullName.EndsWith("UBLDocumentSignatures"))
            {
                ReadToEndTag(reader);
                return true;
            }

            // Matched by local name at any depth and in any namespace.
            if (reader.LocalName == "IssueTime")
            {
                if (reader.IsEmptyElement)
                {
                    emptyElements.Add(fullName);
                    issueTimeError = true;
                    return true;
                }
                else
                {
                    // This reads the text and leaves the reader on IssueTime's end tag.
                    string time = ReadToEndTag(reader);

                    // With whitespace ignored, <IssueTime> </IssueTime> reads as "" and is
                    // reported both as empty and as an IssueTime error, while " 12:30:00 " with
                    // spaces is not empty but fails the pattern, setting only issueTimeError.
                    if (string.IsNullOrWhiteSpace(time))
                    {
                        emptyElements.Add(fullName);
                        issueTimeError = true;
                    }
                    else if (!System.Text.RegularExpressions.Regex.IsMatch(time, @"^\d{2}:\d{2}:\d{2}$"))
                        issueTimeError = true;

                    return true;
                }
            }

            bool isEmptyElement = reader.IsEmptyElement;
            bool hasValue = false;

            if (!isEmptyElement)
            {
                int currentDepth = reader.Depth;
                while (reader.Read() && reader.Depth > currentDepth)
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element:
                            // The child's return value is ignored: any child element, even an
                            // empty one, makes the parent count as filled, so
                            // <cac:Party><cbc:Name/></cac:Party> records only cbc:Name.
                            ValidateElementRecursive(reader, fullName, ref emptyElements, ref issueTimeError);
                            hasValue = true;
                            break;
                        case XmlNodeType.Text:
                        case XmlNodeType.CDATA:
                            if (!string.IsNullOrWhiteSpace(reader.Value))
                                hasValue = true;
                            break;
                    }
                }
            }

            if (isEmptyElement || !hasValue)
            {
                emptyElements.Add(fullName);
                // Also writes each empty name to the console, once per occurrence, while the list
                // is de-duplicated only when the message is built.
                Console.WriteLine("Prazan element: " + fullName);
            }

            // Both calls in this class ignore this value; it is false only for non-element nodes
            // and for self-closing elements other than IssueTime and the signature.
            return hasValue || !isEmptyElement;
        }
    }
}
