/*
 * Converts between XML text, XmlDocument and typed objects with XmlSerializer, and checks whether
 * text is well-formed. Failure handling differs by method. The document deserializer and the
 * serializer rethrow. The element deserializer returns default, the loader and the namespace
 * reader return null, and the validity check returns false. GetNamespacesFromXmlDocument produces
 * namespaces in the form that SerializeObjectIntoXmlDocumentAndFormatTimeValues accepts, so a
 * document's prefixes can be carried into a new serialization. Instances hold no state.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Zalnotec.Enums.Modules;
using Zalnotec.Externals.FinaCommunicator.Handlers;

namespace Zalnotec.Handlers
{
    public class XmlHandler
    {
        public T DeserializeXmlDocumentIntoObject<T>(XmlDocument doc)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                using (XmlNodeReader reader = new XmlNodeReader(doc))
                {
                    return (T)serializer.Deserialize(reader);
                }
            }
            catch
            {
                // The bare throw keeps the original stack trace, so a malformed document or a
                // wrong T reaches the caller unchanged.
                throw;
            }
        }

        public T DeserializeXmlElementIntoObject<T>(XmlElement element)
        {
            try
            {
                // Deserijalizacija dijela XML dokumenta
                XmlSerializer xs = new XmlSerializer(typeof(T));

                // Element iz XML dokumenta deserijaliziramo u objekt
                return (T)xs.Deserialize(new XmlNodeReader(element));
            }
            catch
            {
                // Unlike the document variant, this swallows the failure and yields default(T),
                // which is null for reference types.
                return default;
            }
        }

        public XmlDocument LoadXmlStringIntoXmlDocument(string xmlString)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xmlString);
                return doc;
            }
            catch
            {
                return null;
            }
        }

        public bool IsValidXml(string xml)
        {
            try
            {
                using (var stringReader = new StringReader(xml))
                using (var xmlReader = XmlReader.Create(stringReader))
                {
                    // Only well-formedness is checked, with no schema. The reader must run to the
                    // end because errors late in the text surface only when they are reached. A
                    // null argument makes StringReader throw, which also returns false.
                    while (xmlReader.Read()) { /* Validate the entire XML */ }
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        public XmlDocument SerializeObjectIntoXmlDocumentAndFormatTimeValues(object obj, XmlSerializerNamespaces ns, bool isOmitXmlDeclaration)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(obj.GetType());

                XmlWriterSettings settings = new XmlWriterSettings()
                {
                    Indent = true,
                    IndentChars = "    ",
                    NewLineOnAttributes = false,
                    OmitXmlDeclaration = isOmitXmlDeclaration,
                };

                string xmlString = "";

                using (var writer = new FinaHandler.Utf8StringWriter())
                {
                    using (XmlWriter xmlWriter = XmlWriter.Create(writer, settings))
                    {
                        if (ns != null)
                        {
                            serializer.Serialize(xmlWriter, obj, ns);
                        }
                        else
                        {
                            serializer.Serialize(xmlWriter, obj);
                        }
                        xmlString = writer.ToString();
                    }
                }

                //If Issue time is there, only keep the format hh:mm:ss (cut the date part)
                var xDoc = XDocument.Parse(xmlString);
                // An element whose local name is IssueTime, in any namespace, is rewritten to its
                // 24-hour time of day if its text parses as a DateTime under the current culture.
                // A value holding a date plus 14:05:09 becomes 14:05:09, and values that don't
                // parse stay as serialized.
                string[] timeValueXmlNodesToCut = { "IssueTime" };
                foreach (var node in xDoc.Descendants())
                {
                    if (timeValueXmlNodesToCut.Contains(node.Name.LocalName) && DateTime.TryParse(node.Value, out DateTime result))
                    {
                        node.Value = result.ToString("HH:mm:ss");
                    }
                }
                // XDocument.ToString omits the declaration, so the declaration is prepended again
                // when present. PreserveWhitespace keeps the indentation produced by the writer
                // settings.
                var doc = new XmlDocument { PreserveWhitespace = true };
                doc.LoadXml(xDoc.Declaration != null ? xDoc.Declaration + Environment.NewLine + xDoc.ToString() : xDoc.ToString());
                return doc;
            }
            catch
            {
                throw;
            }
        }

        public XmlSerializerNamespaces GetNamespacesFromXmlDocument(XmlDocument xml)
        {
            try
            {
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();

                // Get the root element
                XmlElement root = xml.DocumentElement;

                // Check if the root element has namespaces
                if (root != null)
                {
                    // Only the root element's attributes are read. An xmlns:p declaration maps to
                    // prefix p and a plain xmlns maps to the empty prefix, so namespaces declared
                    // on inner elements are not collected.
                    foreach (XmlAttribute attr in root.Attributes)
                    {
                        if (attr.Prefix == "xmlns")
                        {
                            ns.Add(attr.LocalName, attr.Value);
                        }
                        else if (attr.Name == "xmlns")
                        {
                            ns.Add(string.Empty, attr.Value);
                        }
                    }
                }

                return ns;
            }
            catch (Exception ex)
            {
                // A null document throws on DocumentElement and lands here. The null result sends
                // the serializer down its path without explicit namespaces.
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex, $"{nameof(GetNamespacesFromXmlDocument)}");
                return null;
            }
        }
    }
}
