/*
 * Validates F2 fiscalization request XML, which may arrive as a string or as an XmlDocument's
 * OuterXml. Each typed entry point finds its request element by local name and namespace,
 * deserializes that element into its model, and runs the shared rule list through Validate.
 * ExtraChecks then re-reads the full XML for required child elements. ValidateF2Document looks at
 * the first node inside the SOAP Body and hands the whole string to the matching typed method. The
 * constructor copies the rule lists into static GlobalHelper properties, and Validate reads them
 * from there, so no rules are applied until some instance has been constructed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using Validators.Common.Models;
using Validators.Common.Helpers;
using Validators.F2.V1.Enums;
using Validators.F2.V1.Helpers;
using ObraRix.Fiskal.F2.V1.Models.eFiskalizacija;
using ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje;
using Validators.F2.V1.Rules;

namespace Validators.F2.V1
{
    /// <summary>
    /// Parse, load and rule problems are returned as ValidationResult values instead of being
    /// thrown. The XmlDocument overloads are the exception: they read OuterXml before any try
    /// block, so a null argument throws NullReferenceException.
    /// </summary>
    public class F2ValidationHandler
    {
        public F2ValidationHandler()
        {
            // These are static assignments, so each new instance rewrites the same four shared
            // references that every instance and any other GlobalHelper reader sees. Validate
            // skips a document type whose list is still null.
            GlobalHelper.EvidencijaERacunaRules = F2Rules.evidencijaERacunaRules;
            GlobalHelper.EvidencijaNaplateERacunaRules = F2Rules.evidencijaNaplateERacunaRules;
            GlobalHelper.EvidencijaOdbijanjeERacunaRules = F2Rules.evidencijaOdbijanjeERacunaRules;
            GlobalHelper.EvidencijaIsporukeZaKojuNijeIzdanERacunRules = F2Rules.evidencijaIsporukeZaKojuNijeIzdanERacunRules;
        }

        #region PUBLIC
        /// <summary>
        /// Serializes the document back to text and runs the string path. The DOM is not used
        /// directly.
        /// </summary>
        public ValidationResult ValidateEvidencijaERacuna(XmlDocument xmlDoc)
        {
            return ValidateEvidencijaERacuna(xmlDoc.OuterXml);
        }
        /// <summary>
        /// The steps are: create a reader, scan forward to the request element, cut that element
        /// out as a string, deserialize it, apply the rules, and finally run ExtraChecks on the
        /// original full string.
        /// </summary>
        public ValidationResult ValidateEvidencijaERacuna(string xml)
        {
            StringReader stringReaderForInputXML = new StringReader(xml);
            XmlReaderSettings xmlReaderInputXMLSettings = new XmlReaderSettings();
            // Whitespace-only nodes are dropped here. As a result, the fragment produced by
            // ReadOuterXml normally has no line breaks between elements, which the "(1, " test
            // below depends on.
            xmlReaderInputXMLSettings.IgnoreWhitespace = true;

            XmlReader xmlReaderInputXML;

            // Creating the reader does not parse anything yet. Malformed markup surfaces later, at
            // ReadToFollowing or ReadOuterXml, inside the next try block.
            try { xmlReaderInputXML = XmlReader.Create(stringReaderForInputXML, xmlReaderInputXMLSettings); }
            catch (Exception ex) { return new ValidationResult("Greška pri učitavanju dokumenta (" + ex.Message + ")"); }

            string wantedNode;
            try
            {
                // Searches forward in document order for the first element with this local name in
                // the eFiskalizacija namespace, at any depth. The search is not limited to the
                // SOAP Body. A name match in the wrong namespace does not count.
                bool foundSpecificNode = xmlReaderInputXML.ReadToFollowing(
                    TipDokumenta.EvidentirajERacunZahtjev.ToString(),
                    GlobalHelper.eFiskalizacijaURI
                );
                if (!foundSpecificNode) return new ValidationResult("Greška u xml dokumentu - nije pronađen element " + TipDokumenta.EvidentirajERacunZahtjev.ToString());

                // Returns the element and its whole subtree as one string and moves the reader
                // past it. Line and column numbers in later serializer errors refer to this
                // fragment, not to the input string.
                wantedNode = xmlReaderInputXML.ReadOuterXml();
            }
            catch (Exception ex) { return new ValidationResult("Greška pri učitavanju dokumenta (" + ex.Message + ")"); }

            EvidentirajERacunZahtjev document;

            try
            {
                // An InvalidOperationException here is how XmlSerializer reports content it cannot
                // map to the model, such as text that does not convert to a numeric or date field.
                document = SerializationHelper.Deserialize<EvidentirajERacunZahtjev>(wantedNode);
            }
            catch (InvalidOperationException einvalidop)
            {
                if (Regex.IsMatch(einvalidop.Message, @"^There is an error in XML document \(1, "))
                    return new ValidationResult("Greška pri učitavanju dokumenta - neispravno formatiran element (" + ExtractErrorNode(wantedNode, einvalidop.Message) + ")");
                else
                    return new ValidationResult(einvalidop);
            }
            catch (Exception ex)
            {
                return new ValidationResult("Neočekivana greška pri učitavanju dokumenta (" + ex.Message + ")");
            }

            // The rule result is passed into ExtraChecks, which can only add errors to it and set
            // isValid to false.
            return ExtraChecks(xml, Validate(document));
        }
        public ValidationResult ValidateEvidencijaNaplateERacuna(XmlDocument xmlDoc)
        {
            return ValidateEvidencijaNaplateERacuna(xmlDoc.OuterXml);
        }
        /// <summary>
        /// Follows the same steps as ValidateEvidencijaERacuna, except that the element is searched
        /// for in the eIzvjestavanje namespace.
        /// </summary>
        public ValidationResult ValidateEvidencijaNaplateERacuna(string xml)
        {
            StringReader stringReaderForInputXML = new StringReader(xml);
            XmlReaderSettings xmlReaderInputXMLSettings = new XmlReaderSettings();
            xmlReaderInputXMLSettings.IgnoreWhitespace = true;

            XmlReader xmlReaderInputXML;

            try { xmlReaderInputXML = XmlReader.Create(stringReaderForInputXML, xmlReaderInputXMLSettings); }
            catch (Exception ex) { return new ValidationResult("Greška pri učitavanju dokumenta (" + ex.Message + ")"); }

            string wantedNode;
            try
            {
                bool foundSpecificNode = xmlReaderInputXML.ReadToFollowing(
                    TipDokumenta.EvidentirajNaplatuZahtjev.ToString(),
                    GlobalHelper.eIzvjestavanjeURI
                );
                if (!foundSpecificNode) return new ValidationResult("Greška u xml dokumentu - nije pronađen element " + TipDokumenta.EvidentirajNaplatuZahtjev.ToString());

                wantedNode = xmlReaderInputXML.ReadOuterXml();
            }
            catch (Exception ex) { return new ValidationResult("Greška pri učitavanju dokumenta (" + ex.Message + ")"); }

            EvidentirajNaplatuZahtjev document;

            try
            {
                // A failure here is reported the same way as in ValidateEvidencijaERacuna.
                document = SerializationHelper.Deserialize<EvidentirajNaplatuZahtjev>(wantedNode);
            }
            catch (InvalidOperationException einvalidop)
            {
                if (Regex.IsMatch(einvalidop.Message, @"^There is an error in XML document \(1, "))
                    return new ValidationResult("Greška pri učitavanju dokumenta - neispravno formatiran element (" + ExtractErrorNode(wantedNode, einvalidop.Message) + ")");
                else
                    return new ValidationResult(einvalidop);
            }
            catch (Exception ex)
            {
                return new ValidationResult("Neočekivana greška pri učitavanju dokumenta (" + ex.Message + ")");
            }

            return ExtraChecks(xml, Validate(document));
        }
        public ValidationResult ValidateEvidencijaOdbijanjeERacuna(XmlDocument xmlDoc)
        {
            return ValidateEvidencijaOdbijanjeERacuna(xmlDoc.OuterXml);
        }
        /// <summary>
        /// Follows the same steps for the rejection request, also using the eIzvjestavanje
        /// namespace.
        /// </summary>
        public ValidationResult ValidateEvidencijaOdbijanjeERacuna(string xml)
        {
            StringReader stringReaderForInputXML = new StringReader(xml);
            XmlReaderSettings xmlReaderInputXMLSettings = new XmlReaderSettings();
            xmlReaderInputXMLSettings.IgnoreWhitespace = true;

            XmlReader xmlReaderInputXML;

            try { xmlReaderInputXML = XmlReader.Create(stringReaderForInputXML, xmlReaderInputXMLSettings); }
            catch (Exception ex) { return new ValidationResult("Greška pri učitavanju dokumenta (" + ex.Message + ")"); }

            string wantedNode;
            try
            {
                bool foundSpecificNode = xmlReaderInputXML.ReadToFollowing(
                    TipDokumenta.EvidentirajOdbijanjeZahtjev.ToString(),
                    GlobalHelper.eIzvjestavanjeURI
                );
                if (!foundSpecificNode) return new ValidationResult("Greška u xml dokumentu - nije pronađen element " + TipDokumenta.EvidentirajOdbijanjeZahtjev.ToString());

                wantedNode = xmlReaderInputXML.ReadOuterXml();
            }
            catch (Exception ex) { return new ValidationResult("Greška pri učitavanju dokumenta (" + ex.Message + ")"); }

            EvidentirajOdbijanjeZahtjev document;

            try
            {
                document = SerializationHelper.Deserialize<EvidentirajOdbijanjeZahtjev>(wantedNode);
            }
            catch (InvalidOperationException einvalidop)
            {
                if (Regex.IsMatch(einvalidop.Message, @"^There is an error in XML document \(1, "))
                    return new ValidationResult("Greška pri učitavanju dokumenta - neispravno formatiran element (" + ExtractErrorNode(wantedNode, einvalidop.Message) + ")");
                else
                    return new ValidationResult(einvalidop);
            }
            catch (Exception ex)
            {
                return new ValidationResult("Neočekivana greška pri učitavanju dokumenta (" + ex.Message + ")");
            }

            return ExtraChecks(xml, Validate(document));
        }
        public ValidationResult ValidateEvidencijaIsporukeZaKojuNijeIzdanERacun(XmlDocument xmlDoc)
        {
            return ValidateEvidencijaIsporukeZaKojuNijeIzdanERacun(xmlDoc.OuterXml);
        }
        /// <summary>
        /// Follows the same steps for the request about deliveries with no eRačun issued, using the
        /// eIzvjestavanje namespace.
        /// </summary>
        public ValidationResult ValidateEvidencijaIsporukeZaKojuNijeIzdanERacun(string xml)
        {
            StringReader stringReaderForInputXML = new StringReader(xml);
            XmlReaderSettings xmlReaderInputXMLSettings = new XmlReaderSettings();
            xmlReaderInputXMLSettings.IgnoreWhitespace = true;

            XmlReader xmlReaderInputXML;

            try { xmlReaderInputXML = XmlReader.Create(stringReaderForInputXML, xmlReaderInputXMLSettings); }
            catch (Exception ex) { return new ValidationResult("Greška pri učitavanju dokumenta (" + ex.Message + ")"); }

            string wantedNode;
            try
            {
                bool foundSpecificNode = xmlReaderInputXML.ReadToFollowing(
                    TipDokumenta.EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev.ToString(),
                    GlobalHelper.eIzvjestavanjeURI
                );
                if (!foundSpecificNode) return new ValidationResult("Greška u xml dokumentu - nije pronađen element " + TipDokumenta.EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev.ToString());

                wantedNode = xmlReaderInputXML.ReadOuterXml();
            }
            catch (Exception ex) { return new ValidationResult("Greška pri učitavanju dokumenta (" + ex.Message + ")"); }

            EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev document;

            try
            {
                document = SerializationHelper.Deserialize<EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev>(wantedNode);
            }
            catch (InvalidOperationException einvalidop)
            {
                // Unlike the three sibling methods, this one appends the node name to the message
                // without surrounding parentheses.
                if (Regex.IsMatch(einvalidop.Message, @"^There is an error in XML document \(1, "))
                    return new ValidationResult("Greška pri učitavanju dokumenta - neispravno formatiran element " + ExtractErrorNode(wantedNode, einvalidop.Message));
                else
                    return new ValidationResult(einvalidop);
            }
            catch (Exception ex)
            {
                return new ValidationResult("Neočekivana greška pri učitavanju dokumenta (" + ex.Message + ")");
            }

            return ExtraChecks(xml, Validate(document));
        }
        public ValidationResult ValidateF2Document(XmlDocument xmlDoc)
        {
            return ValidateF2Document(xmlDoc.OuterXml);
        }
        /// <summary>
        /// Uses a separate reader only to decide the document type. The chosen typed method then
        /// parses the same string again from the beginning, so the input is read at least three
        /// times: here, in the typed method, and in ExtraChecks.
        /// </summary>
        public ValidationResult ValidateF2Document(string xml)
        {
            StringReader stringReaderForInputXML = new StringReader(xml);
            XmlReaderSettings xmlReaderInputXMLSettings = new XmlReaderSettings();
            xmlReaderInputXMLSettings.IgnoreWhitespace = true;

            XmlReader xmlReaderInputXML;

            try { xmlReaderInputXML = XmlReader.Create(stringReaderForInputXML, xmlReaderInputXMLSettings); }
            catch (Exception ex) { return new ValidationResult("Greška pri učitavanju dokumenta (" + ex.Message + ")"); }

            try
            {
                bool bodyFound;
                try
                {
                    // Looks for the Body element in the SOAP namespace. If markup before or around
                    // it is malformed, the exception is reported as a wrong document type, without
                    // the parser's message.
                    bodyFound = xmlReaderInputXML.ReadToFollowing(
                    NodeName.Body.ToString(),
                    GlobalHelper.soapURI
                );
                }
                catch
                {
                    return new ValidationResult("Greška u xml dokumentu - neispravan tip xml dokumenta");
                }
                if (!bodyFound) return new ValidationResult("Greška u xml dokumentu - nije pronađen element " + NodeName.Body.ToString());

                // Moves one node past the Body start tag. With whitespace ignored, this is the
                // first child element. If the Body is empty, or if a comment comes first,
                // LocalName differs from every case and the default branch answers.
                xmlReaderInputXML.Read();
                switch (xmlReaderInputXML.LocalName)
                {
                    case "EvidentirajERacunZahtjev":
                        // The whole input is passed on, not the Body content. The typed method
                        // searches for its element by name again, at any depth.
                        return ValidateEvidencijaERacuna(xml);
                    case "EvidentirajNaplatuZahtjev":
                        return ValidateEvidencijaNaplateERacuna(xml);
                    case "EvidentirajOdbijanjeZahtjev":
                        return ValidateEvidencijaOdbijanjeERacuna(xml);
                    case "EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev":
                        return ValidateEvidencijaIsporukeZaKojuNijeIzdanERacun(xml);
                    default:
                        return new ValidationResult("Greška u xml dokumentu - neispravan tip xml dokumenta");
                }
            }
            catch (Exception ex)
            {
                return new ValidationResult("Greška prilikom učitavanja xml dokumenta (" + ex.Message.ToString() + ")");
            }
        }
        #endregion
        #region INTERNAL
        /// <summary>
        /// Dispatches on the runtime type of the document. The rule lists are never changed, only
        /// read.
        /// </summary>
        internal ValidationResult Validate<T>(T document)
        {
            List<string> errors = new List<string>();
            List<string> internalErrors = new List<string>();

            switch (document)
            {
                case EvidentirajERacunZahtjev evidencijaERacunaObj:
                    if (GlobalHelper.EvidencijaERacunaRules != null)
                        errors.AddRange(
                            GlobalHelper.EvidencijaERacunaRules.
                                Where(r =>
                                {
                                    // A rule's Selector returns true when the document passes, so
                                    // Where keeps the failing rules. If a selector throws, its
                                    // message and the exception text go to internalErrors, and the
                                    // rule is not counted as a failure. For example, with three
                                    // rules where one returns false and one throws, errors holds 1
                                    // message, internalErrors holds 1, and isValid is false.
                                    try { return !r.Selector(evidencijaERacunaObj); } catch (Exception ex) { internalErrors.Add(r.ErrorMessage + " (" + ex.Message + ")"); return false; }
                                }).
                                Select(r => r.ErrorMessage).
                                ToList());
                    break;
                case EvidentirajNaplatuZahtjev evidencijaNaplateERacunaObj:
                    if (GlobalHelper.EvidencijaNaplateERacunaRules != null)
                        errors.AddRange(
                            GlobalHelper.EvidencijaNaplateERacunaRules.
                                Where(r =>
                                {
                                    try { return !r.Selector(evidencijaNaplateERacunaObj); } catch (Exception ex) { internalErrors.Add(r.ErrorMessage + " (" + ex.Message + ")"); return false; }
                                }).
                                Select(r => r.ErrorMessage).
                                ToList());
                    break;
                case EvidentirajOdbijanjeZahtjev evidencijaOdbijanjeERacunaObj:
                    if (GlobalHelper.EvidencijaOdbijanjeERacunaRules != null)
                        errors.AddRange(
                            GlobalHelper.EvidencijaOdbijanjeERacunaRules.
                                Where(r =>
                                {
                                    try { return !r.Selector(evidencijaOdbijanjeERacunaObj); } catch (Exception ex) { internalErrors.Add(r.ErrorMessage + " (" + ex.Message + ")"); return false; }
                                }).
                                Select(r => r.ErrorMessage).
                                ToList());
                    break;
                case EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev evidencijaIsporukeZaKojuNijeIzdanERacunObj:
                    if (GlobalHelper.EvidencijaIsporukeZaKojuNijeIzdanERacunRules != null)
                        errors.AddRange(
                            GlobalHelper.EvidencijaIsporukeZaKojuNijeIzdanERacunRules.
                                Where(r =>
                                {
                                    try { return !r.Selector(evidencijaIsporukeZaKojuNijeIzdanERacunObj); } catch (Exception ex) { internalErrors.Add(r.ErrorMessage + " (" + ex.Message + ")"); return false; }
                                }).
                                Select(r => r.ErrorMessage).
                                ToList());
                    break;
                default:
                    // Reached for any type outside the four request models.
                    return new ValidationResult("Neispravan tip dokumenta");
            }

            // A document is valid only if no rule failed and no rule threw. If a type's rule list
            // is null, both lists stay empty and the document counts as valid.
            return new ValidationResult() { isValid = (errors.Count == 0 && internalErrors.Count == 0), errors = errors, internalErrors = internalErrors, isExceptionDetected = false, exception = null };
        }
        /// <summary>
        /// Takes the column from a message such as "(1, 12)." and returns the text between the last
        /// '/' found at or before index column-3 and the next '&gt;'. This is usually the name of a
        /// closing tag, including any namespace prefix.
        /// </summary>
        internal string ExtractErrorNode(string xml, string errorMessage)
        {
            try
            {
                int charIndex;
                // The number is read from two characters past the comma up to the ')'; the two
                // characters skip the comma and the space. For "There is an error in XML document
                // (1, 12).", this gives "12".
                if (!int.TryParse(errorMessage.Substring(errorMessage.IndexOf(',') + 2, errorMessage.IndexOf(')') - (errorMessage.IndexOf(',') + 2)), out charIndex))
                    return String.Empty;

                // Worked example with xml "<r><a>x</a></r>" and charIndex 12: the backward search
                // starts at index 9 and finds '/' at 8, so startIndex is 9, endIndex is 10, and
                // the result is "a".
                int startIndex = xml.LastIndexOf('/', charIndex - 3) + 1;

                // LastIndexOf returns -1 when no '/' is found, and adding 1 turns that into 0. So
                // 0 means no closing tag exists before the position.
                if (startIndex == 0)
                    return String.Empty;

                int endIndex = xml.IndexOf('>', startIndex);

                // If charIndex is below 3, is beyond the string, or no '>' follows, the Substring
                // or search throws. The catch then turns that into an empty name.
                return xml.Substring(startIndex, endIndex - startIndex);
            }
            catch { return String.Empty; }
        }
        /// <summary>
        /// Re-reads the complete input from the SOAP Body and checks that particular child elements
        /// are present at all, beyond what the rules on the deserialized model test. The payment
        /// request has no case here, so only the isValid update at the end applies to it. If no
        /// Body is found, the reader reaches EOF, LocalName matches no case, and res comes back
        /// unchanged apart from that update.
        /// </summary>
        internal ValidationResult ExtraChecks(string xml, ValidationResult res)
        {
            // This flag is shared by both indikatorKopije checks. The message is added at most
            // once per document, however many ERacun or Racun elements lack the child.
            bool indikatorKopijeErrorAdded = false;

            using (var stringReader = new StringReader(xml))
            using (var reader = XmlReader.Create(stringReader, new XmlReaderSettings { IgnoreWhitespace = true }))
            {
                reader.ReadToFollowing(NodeName.Body.ToString(), GlobalHelper.soapURI);
                reader.Read();

                switch (reader.LocalName)
                {
                    case "EvidentirajERacunZahtjev":
                        // Steps from the request element onto its first child.
                        reader.Read();

                        // The loop runs to the end of the input, not only to the end of the
                        // request. Any later element with a watched name at the same reading level
                        // is checked too.
                        while (!reader.EOF)
                        {
                            if (reader.NodeType == XmlNodeType.Element)
                            {
                                if (reader.LocalName == NodeName.Zaglavlje.ToString())
                                {
                                    // ReadOuterXml both captures the subtree and moves the reader
                                    // past it, so the loop does not call Read for this element.
                                    string childXml = reader.ReadOuterXml();

                                    // HasChildNode searches the whole subtree. A vrstaERacuna
                                    // element at any depth under Zaglavlje satisfies the check,
                                    // not only a direct child.
                                    if (!HasChildNode(childXml, NodeName.vrstaERacuna.ToString(), GlobalHelper.eFiskalizacijaURI))
                                        res.errors.Add("IR 3.1.2.2: Zaglavlje mora imati vrstu eRačuna (U za ulazne ili I za izlazne račune)");

                                }
                                else if (reader.LocalName == NodeName.ERacun.ToString())
                                {
                                    string childXml = reader.ReadOuterXml();

                                    if (!HasChildNode(childXml, NodeName.indikatorKopije.ToString(), GlobalHelper.eFiskalizacijaURI))
                                    {
                                        if (!indikatorKopijeErrorAdded)
                                        {
                                            res.errors.Add("IR 3.1.3.18: Svaki eRačun mora imati indikator kopije");
                                            indikatorKopijeErrorAdded = true;
                                        }
                                    }
                                }
                                else
                                    reader.Skip();
                            }
                            else
                                reader.Read();
                        }
                        break;
                    case "EvidentirajOdbijanjeZahtjev":
                        reader.Read();

                        while (!reader.EOF)
                        {
                            if (reader.NodeType == XmlNodeType.Element)
                            {
                                if (reader.LocalName == NodeName.Odbijanje.ToString())
                                {
                                    string childXml = reader.ReadOuterXml();

                                    // Unlike the copy indicator, this message is added once for
                                    // every Odbijanje element that lacks the child, so duplicates
                                    // are possible.
                                    if (!HasChildNode(childXml, NodeName.vrstaRazlogaOdbijanja.ToString(), GlobalHelper.eIzvjestavanjeURI))
                                        res.errors.Add("IR 5.1.2.6: Svako odbijanje mora imati vrstu razloga odbijanja (N/U/O)");
                                }
                                else
                                    reader.Skip();
                            }
                            else
                                reader.Read();
                        }
                        break;
                    case "EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev":
                        reader.Read();

                        while (!reader.EOF)
                        {
                            if (reader.NodeType == XmlNodeType.Element)
                            {
                                if (reader.LocalName == NodeName.Racun.ToString())
                                {
                                    string childXml = reader.ReadOuterXml();

                                    // Here the copy indicator is looked up in the eIzvjestavanje
                                    // namespace, whereas the ERacun check uses eFiskalizacija.
                                    if (!HasChildNode(childXml, NodeName.indikatorKopije.ToString(), GlobalHelper.eIzvjestavanjeURI))
                                    {
                                        if (!indikatorKopijeErrorAdded)
                                        {
                                            res.errors.Add("IR 3.1.3.18: Svaki račun mora imati indikator kopije");
                                            indikatorKopijeErrorAdded = true;
                                        }
                                    }
                                }
                                else
                                    reader.Skip();
                            }
                            else
                                reader.Read();
                        }
                        break;
                }
            }
            // isValid is only ever cleared here, never set back to true. Errors added by these
            // checks invalidate a result that the rules had passed.
            if (res.errors.Count > 0) res.isValid = false;
            return res;
        }

        /// <summary>
        /// Parses the captured fragment on its own. ReadToFollowing matches the first element
        /// anywhere in it with this local name and namespace, and that includes the fragment's root
        /// element itself.
        /// </summary>
        internal bool HasChildNode(string parentOuterXml, string childName, string namespaceURI)
        {
            using (var stringReader = new StringReader(parentOuterXml))
            using (XmlReader reader = XmlReader.Create(stringReader, new XmlReaderSettings { IgnoreWhitespace = true }))
            {
                return reader.ReadToFollowing(childName, namespaceURI);
            }
        }
        #endregion
    }
}
