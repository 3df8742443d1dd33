// Stand-in for FINA's UBL XAdES signing library (not served here): signs with System.Security.Cryptography.Xml.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;

namespace Fina.UBLSignerXAdES
{
    /// <summary>
    /// Puts an enveloped XAdES signature (RSA-SHA256, exclusive c14n) into ext:UBLExtensions of a
    /// UBL document and returns the signed document as UTF-8 bytes. The given document is left
    /// unchanged.
    /// </summary>
    public class UBLSignerXAdES
    {
        private const string ExtNs = "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2";
        private const string XadesNs = "http://uri.etsi.org/01903/v1.3.2#";

        public byte[] SignUBLDocument(XmlDocument document, X509Certificate2 certificate)
        {
            RSA key = certificate.GetRSAPrivateKey() ?? throw new ArgumentException("The certificate has no RSA private key.", nameof(certificate));
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(document.OuterXml);
            XmlElement root = doc.DocumentElement;

            XmlElement extensions = null;
            foreach (XmlNode node in root.ChildNodes)
            {
                if (node is XmlElement e && e.LocalName == "UBLExtensions" && e.NamespaceURI == ExtNs)
                {
                    extensions = e;
                }
            }
            if (extensions == null)
            {
                extensions = doc.CreateElement("ext", "UBLExtensions", ExtNs);
                root.PrependChild(extensions);
            }
            XmlElement content = doc.CreateElement("ext", "ExtensionContent", ExtNs);
            extensions.AppendChild(doc.CreateElement("ext", "UBLExtension", ExtNs)).AppendChild(content);

            string id = "Signature-" + Guid.NewGuid().ToString("N");
            var signedXml = new XadesSignedXml(doc, QualifyingProperties(id, certificate)) { SigningKey = key };
            signedXml.Signature.Id = id;
            signedXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
            signedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";

            var documentReference = new Reference("") { DigestMethod = "http://www.w3.org/2001/04/xmlenc#sha256" };
            documentReference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            documentReference.AddTransform(new XmlDsigExcC14NTransform());
            signedXml.AddReference(documentReference);

            var propertiesReference = new Reference("#" + id + "-SignedProperties") { DigestMethod = documentReference.DigestMethod, Type = "http://uri.etsi.org/01903#SignedProperties" };
            propertiesReference.AddTransform(new XmlDsigExcC14NTransform());
            signedXml.AddReference(propertiesReference);

            var keyInfo = new KeyInfo();
            keyInfo.AddClause(new KeyInfoX509Data(certificate));
            signedXml.KeyInfo = keyInfo;
            signedXml.AddObject(new DataObject { Data = signedXml.Properties.OwnerDocument.ChildNodes });

            signedXml.ComputeSignature();
            content.AppendChild(doc.ImportNode(signedXml.GetXml(), true));

            using (var stream = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                {
                    doc.Save(writer);
                }
                return stream.ToArray();
            }
        }

        /// <summary>
        /// xades:QualifyingProperties with the signing time and the certificate's SHA-256 digest,
        /// issuer and serial number.
        /// </summary>
        private static XmlDocument QualifyingProperties(string id, X509Certificate2 certificate)
        {
            string digest;
            using (var sha = SHA256.Create())
            {
                digest = Convert.ToBase64String(sha.ComputeHash(certificate.RawData));
            }
            string serial = System.Numerics.BigInteger.Parse("0" + certificate.SerialNumber, System.Globalization.NumberStyles.HexNumber).ToString();
            var properties = new XmlDocument { PreserveWhitespace = true };
            properties.LoadXml(
                $"<xades:QualifyingProperties xmlns:xades=\"{XadesNs}\" Target=\"#{id}\">" +
                $"<xades:SignedProperties xmlns:xades=\"{XadesNs}\" xmlns:ds=\"{SignedXml.XmlDsigNamespaceUrl}\" Id=\"{id}-SignedProperties\">" +
                "<xades:SignedSignatureProperties>" +
                $"<xades:SigningTime>{DateTime.UtcNow:yyyy-MM-ddTHH:mm:ssZ}</xades:SigningTime>" +
                "<xades:SigningCertificate><xades:Cert><xades:CertDigest>" +
                "<ds:DigestMethod Algorithm=\"http://www.w3.org/2001/04/xmlenc#sha256\"/>" +
                $"<ds:DigestValue>{digest}</ds:DigestValue></xades:CertDigest>" +
                $"<xades:IssuerSerial><ds:X509IssuerName>{SecurityElementEscape(certificate.Issuer)}</ds:X509IssuerName>" +
                $"<ds:X509SerialNumber>{serial}</ds:X509SerialNumber></xades:IssuerSerial>" +
                "</xades:Cert></xades:SigningCertificate>" +
                "</xades:SignedSignatureProperties></xades:SignedProperties></xades:QualifyingProperties>");
            return properties;
        }

        private static string SecurityElementEscape(string text) => System.Security.SecurityElement.Escape(text);

        /// <summary>
        /// Finds the SignedProperties, which lie in the signature's own Object while it is computed.
        /// </summary>
        private class XadesSignedXml : SignedXml
        {
            public XmlElement Properties { get; }

            public XadesSignedXml(XmlDocument document, XmlDocument properties) : base(document)
            {
                Properties = properties.DocumentElement;
            }

            public override XmlElement GetIdElement(XmlDocument document, string idValue)
            {
                XmlElement signedProperties = (XmlElement)Properties.FirstChild;
                return signedProperties.GetAttribute("Id") == idValue ? signedProperties : base.GetIdElement(document, idValue);
            }
        }
    }
}
