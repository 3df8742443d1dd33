/*
 * Converts objects to XML with XmlSerializer, either as an indented XmlDocument or as a compact
 * XmlElement, and reads XML back into typed objects. AddF2SoapEnvelopeToXml uses the compact
 * element form as the SOAP Body content, then writes the whole envelope through the indented
 * document serializer. GetNamespacesFromXmlDocument collects the root's prefixes, which can be
 * passed back as the ns argument so a round trip keeps the same prefixes. Every serializer writes
 * through Utf8StringWriter, and no state is shared between calls.
 */
using ObraRix.Fiskal.F2.V1.Enums;
using ObraRix.Fiskal.F2.V1.Models.eFiskalizacija;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace ObraRix.Common.Handlers {
  internal static class XmlHandler {
    /// <summary>
    /// Serializes obj by its runtime type. A non-null ns fixes the prefixes; otherwise the
    /// serializer picks its own. Output is indented with four spaces.
    /// </summary>
    internal static XmlDocument SerializeObjectIntoXmlDocument( object obj, XmlSerializerNamespaces ns, bool isOmitXmlDeclaration ) {
      try {
        XmlSerializer ser = new XmlSerializer( obj.GetType() );
        XmlWriterSettings settings = new XmlWriterSettings() {
          Indent = true,
          IndentChars = "    ",
          NewLineOnAttributes = false,
          OmitXmlDeclaration = isOmitXmlDeclaration
        };
        string xmlString = "";
        using( var stringWriter = new Utf8StringWriter() ) {
          using( XmlWriter writer = XmlWriter.Create( stringWriter, settings ) ) {
            if( ns != null ) {
              ser.Serialize( writer, obj, ns );
            } else {
              ser.Serialize( writer, obj );
            }
            xmlString = stringWriter.ToString();
          }
        }
        XmlDocument xmlDoc = new XmlDocument();
        // Keeps the indentation and line breaks written above as whitespace nodes rather than
        // dropping them on load.
        xmlDoc.PreserveWhitespace = true;
        xmlDoc.LoadXml( xmlString );
        return xmlDoc;
      } catch( Exception ex ) {
        throw ex;
      }
    }
    /// <summary>
    /// Works like SerializeObjectIntoXmlDocument, then rewrites every element whose local name is
    /// IssueTime, in any namespace, into the HH:mm:ss form.
    /// </summary>
    internal static XmlDocument SerializeObjectIntoXmlDocumentAndFormatTimeValues( object obj, XmlSerializerNamespaces ns, bool isOmitXmlDeclaration ) {
      try {
        XmlSerializer ser = new XmlSerializer( obj.GetType() );
        XmlWriterSettings settings = new XmlWriterSettings() {
          Indent = true,
          IndentChars = "    ",
          NewLineOnAttributes = false,
          OmitXmlDeclaration = isOmitXmlDeclaration,
        };
        string xmlString = "";
        using( var stringWriter = new Utf8StringWriter() ) {
          using( XmlWriter writer = XmlWriter.Create( stringWriter, settings ) ) {
            if( ns != null ) {
              ser.Serialize( writer, obj, ns );
            } else {
              ser.Serialize( writer, obj );
            }
            xmlString = stringWriter.ToString();
          }
        }
        XDocument xDocument = XDocument.Parse( xmlString );
        string[] dateElementsToCheck = { "IssueTime" };
        foreach( XElement xElement in xDocument.Descendants() ) {
          if( dateElementsToCheck.Contains( xElement.Name.LocalName ) ) {
            // Values that DateTime.TryParse rejects stay as written. A parsed value such as
            // 14:05:09.1234567 becomes 14:05:09, losing the fraction.
            if( DateTime.TryParse( xElement.Value, out DateTime parsedTime ) )
              xElement.Value = parsedTime.ToString( "HH:mm:ss" );
          }
        }
        XmlDocument xmlDoc = new XmlDocument();
        xmlDoc.PreserveWhitespace = true;
        xmlDoc.LoadXml( xDocument.ToString() );
        return xmlDoc;
      } catch( Exception ex ) {
        throw ex;
      }
    }
    /// <summary>
    /// Writes with no indentation and no newline handling, so the element has no whitespace text
    /// and can be embedded as it is inside another document, such as the SOAP body.
    /// </summary>
    internal static XmlElement SerializeObjectIntoXmlElement( object obj, XmlSerializerNamespaces ns, bool isOmitXmlDeclaration ) {
      try {
        XmlDocument doc = new XmlDocument();
        XmlSerializer ser = new XmlSerializer( obj.GetType() );
        XmlWriterSettings settings = new XmlWriterSettings() {
          Encoding = new UTF8Encoding( true ),
          Indent = false,
          OmitXmlDeclaration = isOmitXmlDeclaration,
          NewLineHandling = NewLineHandling.None
        };
        string xmlString = "";
        using( var stringWriter = new Utf8StringWriter() ) {
          using( XmlWriter writer = XmlWriter.Create( stringWriter, settings ) ) {
            if( ns == null )
              ser.Serialize( writer, obj );
            else
              ser.Serialize( writer, obj, ns );
            xmlString = stringWriter.ToString();
          }
        }
        doc.CreateNavigator().AppendChild();
        doc.LoadXml( xmlString );
        return doc.DocumentElement;
      } catch( Exception ex ) {
        throw ex;
      }
    }
    /// <summary>
    /// Any deserialization failure is rethrown to the caller.
    /// </summary>
    internal static T DeserializeXmlDocumentIntoObject<T>( XmlDocument doc ) {
      try {
        XmlSerializer ser = new XmlSerializer( typeof( T ) );
        using( var xnr = new XmlNodeReader( doc ) ) {
          return (T)ser.Deserialize( xnr );
        }
      } catch( Exception ex ) {
        throw ex;
      }
    }
    /// <summary>
    /// Unlike the document variant, any failure is swallowed and default(T) is returned. That is
    /// null for reference types, so callers cannot tell a failed read from an empty result.
    /// </summary>
    internal static T DeserializeXmlElementIntoObject<T>( XmlElement element ) {
      try {
        XmlSerializer ser = new XmlSerializer( typeof( T ) );
        return (T)ser.Deserialize( new XmlNodeReader( element ) );
      } catch {
        return default;
      }
    }
    /// <summary>
    /// Only the root element's declarations are read: xmlns:p="uri" adds prefix p, and a plain
    /// xmlns="uri" adds the empty prefix. Declarations on inner elements are ignored, and a
    /// document without a root yields an empty set.
    /// </summary>
    internal static XmlSerializerNamespaces GetNamespacesFromXmlDocument( XmlDocument xml ) {
      try {
        XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
        XmlElement root = xml.DocumentElement;
        if( root != null ) {
          foreach( XmlAttribute attr in root.Attributes ) {
            if( attr.Prefix == "xmlns" ) {
              ns.Add( attr.LocalName, attr.Value );
            } else if( attr.Name == "xmlns" ) {
              ns.Add( string.Empty, attr.Value );
            }
          }
        }
        return ns;
      } catch( Exception ex ) {
        throw ex;
      }
    }
    /// <summary>
    /// Loads the XElement into a new XmlDocument, so the result is owned by that document and must
    /// be imported before it can be appended to another one.
    /// </summary>
    public static XmlElement ToXmlElement( this XElement el ) {
      XmlDocument doc = new XmlDocument();
      using( var xmlReader = el.CreateReader() ) {
        doc.Load( xmlReader );
      }
      return doc.DocumentElement;
    }
    public static XElement ToXElement( this XmlElement el ) {
      // Reads only this element's subtree and keeps whitespace; returns null when no navigator is
      // available.
      using( var nodeReader = el.CreateNavigator()?.ReadSubtree() ) {
        return nodeReader != null ? XElement.Load( nodeReader, LoadOptions.PreserveWhitespace )
          : null;
      }
    }
    /// <summary>
    /// The payload is serialized compactly with the caller's ns and declaration setting. It becomes
    /// the only child of the branch-specific Envelope Body, next to an empty Header, and the
    /// envelope is written with the soapenv prefix and with an XML declaration.
    /// </summary>
    internal static XmlDocument AddF2SoapEnvelopeToXml( object obj, XmlSerializerNamespaces ns, ReportBranchEnum envelopeType, bool isOmitXmlDeclaration ) {
      try {
        List<XmlElement> xmlElementList = new List<XmlElement>();
        xmlElementList.Add( SerializeObjectIntoXmlElement( obj, ns, isOmitXmlDeclaration ) );
        if( envelopeType == ReportBranchEnum.eFiskalizacija ) {
          Fiskal.F2.V1.Models.eFiskalizacija.Envelope envelopeFisk = new Fiskal.F2.V1.Models.eFiskalizacija.Envelope();
          envelopeFisk.Header = new Header();
          envelopeFisk.Body = new Body();
          envelopeFisk.Body.Any = xmlElementList.ToArray();
          XmlSerializerNamespaces envelopeNamespaces = new XmlSerializerNamespaces();
          envelopeNamespaces.Add( "soapenv", "http://schemas.xmlsoap.org/soap/envelope/" );
          return SerializeObjectIntoXmlDocument( envelopeFisk, envelopeNamespaces, false );
        } else
        if( envelopeType == ReportBranchEnum.eIzvjestavanje ) {
          Fiskal.F2.V1.Models.eIzvjestavanje.Envelope envelopeIzv = new Fiskal.F2.V1.Models.eIzvjestavanje.Envelope();
          envelopeIzv.Header = new Fiskal.F2.V1.Models.eIzvjestavanje.Header();
          envelopeIzv.Body = new Fiskal.F2.V1.Models.eIzvjestavanje.Body();
          envelopeIzv.Body.Any = xmlElementList.ToArray();
          XmlSerializerNamespaces envelopeNamespaces = new XmlSerializerNamespaces();
          envelopeNamespaces.Add( "soapenv", "http://schemas.xmlsoap.org/soap/envelope/" );
          return SerializeObjectIntoXmlDocument( envelopeIzv, envelopeNamespaces, false );
        }
        // Any branch value other than the two handled above yields null.
        return null;
      } catch( Exception ex ) {
        throw ex;
      }
    }
    /// <summary>
    /// StringWriter reports UTF-16 by default, and XmlWriter copies the writer's encoding into the
    /// declaration. This override makes the declaration say utf-8.
    /// </summary>
    internal class Utf8StringWriter : StringWriter {
      public override Encoding Encoding {
        get { return Encoding.UTF8; }
      }
    }
  }
}
