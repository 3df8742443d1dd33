/*
 * Sign first chooses matching digest and signature URIs from the hash name. It then hashes the
 * certificate's DER bytes and converts its hex serial number to decimal. With those it builds the
 * QualifyingProperties block as text in a separate document. The block goes into a ds:Object, and
 * XadesSignedXml's GetIdElement override lets the second Reference find SignedProperties there
 * before the signature exists in any document. An instance holds only the key and hash name, so
 * one instance can sign any number of documents.
 */
using System;
using System.Globalization;
using System.Numerics;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace ObraRix.Common.Handlers {
  /// <summary>
  /// XAdES-BES (ETSI EN 319 132) enveloped XML signature: the whole document (enveloped transform) and the
  /// xades:SignedProperties (signing time, signing certificate) are signed with the given RSA key.
  /// </summary>
  internal class ETSISignedXml {
    /// <summary>
    /// XAdES 1.3.2 namespace, declared on both QualifyingProperties and SignedProperties in the
    /// built text.
    /// </summary>
    internal const string XadesNamespace = "http://uri.etsi.org/01903/v1.3.2#";
    /// <summary>
    /// Set as the Type of the second Reference so a verifier can tell that it points at
    /// SignedProperties.
    /// </summary>
    private const string SignedPropertiesType = "http://uri.etsi.org/01903#SignedProperties";

    private readonly RSA _key;
    private readonly HashAlgorithmName _hashAlgorithm;

    public ETSISignedXml( RSA key, HashAlgorithmName hashAlgorithm ) {
      _key = key ?? throw new ArgumentNullException( nameof( key ) );
      _hashAlgorithm = hashAlgorithm;
    }

    /// <summary>
    /// Signs the document as it is now and returns the ds:Signature element. The caller inserts it anywhere
    /// in the document; the enveloped transform leaves it out of the digest.
    /// </summary>
    public XmlElement Sign( XmlDocument document, X509Certificate2 certificate ) {
      string digestMethod, signatureMethod;
      // SHA512, SHA384 and SHA1 map to their own URIs; any other name, SHA256 included, falls to
      // SHA-256. CreateHash uses the same fallback, so the certificate digest always matches
      // DigestMethod.
      if( _hashAlgorithm == HashAlgorithmName.SHA512 ) {
        digestMethod = SignedXml.XmlDsigSHA512Url; signatureMethod = SignedXml.XmlDsigRSASHA512Url;
      } else if( _hashAlgorithm == HashAlgorithmName.SHA384 ) {
        digestMethod = SignedXml.XmlDsigSHA384Url; signatureMethod = SignedXml.XmlDsigRSASHA384Url;
      } else if( _hashAlgorithm == HashAlgorithmName.SHA1 ) {
        digestMethod = SignedXml.XmlDsigSHA1Url; signatureMethod = SignedXml.XmlDsigRSASHA1Url;
      } else {
        digestMethod = SignedXml.XmlDsigSHA256Url; signatureMethod = SignedXml.XmlDsigRSASHA256Url;
      }

      // The "N" format gives 32 hex digits without hyphens; one suffix ties Signature Id, Target
      // and SignedProperties Id together, and a new one each call keeps two signatures in one
      // document from sharing Ids.
      string id = Guid.NewGuid().ToString( "N" );
      string signatureId = "Signature-" + id;
      string signedPropertiesId = "SignedProperties-" + id;
      byte[] certDigest;
      using( HashAlgorithm hash = CreateHash( _hashAlgorithm ) ) {
        certDigest = hash.ComputeHash( certificate.RawData );
      }
      // Example: SerialNumber "0A1B" becomes bytes {0x1B, 0x0A, 0x00} in ReverseHex, which
      // BigInteger reads as 2587, written as "2587".
      string serial = new BigInteger( ReverseHex( certificate.SerialNumber ) ).ToString( CultureInfo.InvariantCulture );

      // Built from text so that every namespace declaration is explicit and the canonical form of
      // SignedProperties is the same before and after the signature is inserted.
      var objectDocument = new XmlDocument() { PreserveWhitespace = true };
      // SigningTime is UTC with a literal Z; the issuer name is escaped so characters such as & or
      // < in it cannot break LoadXml.
      objectDocument.LoadXml(
        "<xades:QualifyingProperties xmlns:xades=\"" + XadesNamespace + "\" Target=\"#" + signatureId + "\">" +
        "<xades:SignedProperties xmlns:xades=\"" + XadesNamespace + "\" xmlns:ds=\"" + SignedXml.XmlDsigNamespaceUrl + "\" Id=\"" + signedPropertiesId + "\">" +
        "<xades:SignedSignatureProperties>" +
        "<xades:SigningTime>" + DateTime.UtcNow.ToString( "yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture ) + "</xades:SigningTime>" +
        "<xades:SigningCertificate><xades:Cert><xades:CertDigest>" +
        "<ds:DigestMethod Algorithm=\"" + digestMethod + "\"/>" +
        "<ds:DigestValue>" + Convert.ToBase64String( certDigest ) + "</ds:DigestValue>" +
        "</xades:CertDigest><xades:IssuerSerial>" +
        "<ds:X509IssuerName>" + System.Security.SecurityElement.Escape( certificate.Issuer ) + "</ds:X509IssuerName>" +
        "<ds:X509SerialNumber>" + serial + "</ds:X509SerialNumber>" +
        "</xades:IssuerSerial></xades:Cert></xades:SigningCertificate>" +
        "</xades:SignedSignatureProperties>" +
        "</xades:SignedProperties>" +
        "</xades:QualifyingProperties>" );

      var signedXml = new XadesSignedXml( document, objectDocument.DocumentElement ) { SigningKey = _key };
      // Must equal the Target written on QualifyingProperties above.
      signedXml.Signature.Id = signatureId;
      signedXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
      signedXml.SignedInfo.SignatureMethod = signatureMethod;

      // The empty URI selects the whole document being signed; the transforms run in the order
      // they are added, enveloped first and then exclusive canonicalization.
      var documentReference = new Reference( "" ) { DigestMethod = digestMethod };
      documentReference.AddTransform( new XmlDsigEnvelopedSignatureTransform() );
      documentReference.AddTransform( new XmlDsigExcC14NTransform() );
      signedXml.AddReference( documentReference );

      // This Id exists only in the detached properties document, so it resolves through the
      // GetIdElement override.
      var propertiesReference = new Reference( "#" + signedPropertiesId ) { DigestMethod = digestMethod, Type = SignedPropertiesType };
      propertiesReference.AddTransform( new XmlDsigExcC14NTransform() );
      signedXml.AddReference( propertiesReference );

      var keyInfo = new KeyInfo();
      keyInfo.AddClause( new KeyInfoX509Data( certificate ) );
      signedXml.KeyInfo = keyInfo;

      // The loaded text has no declaration, so ChildNodes holds just the QualifyingProperties
      // element.
      var dataObject = new DataObject();
      dataObject.Data = objectDocument.ChildNodes;
      signedXml.AddObject( dataObject );

      signedXml.ComputeSignature();
      // GetXml builds the element in its own XmlDocument, so the caller has to import it into the
      // target document before inserting it.
      return signedXml.GetXml();
    }

    private static HashAlgorithm CreateHash( HashAlgorithmName name ) {
      if( name == HashAlgorithmName.SHA512 ) return SHA512.Create();
      if( name == HashAlgorithmName.SHA384 ) return SHA384.Create();
      if( name == HashAlgorithmName.SHA1 ) return SHA1.Create();
      return SHA256.Create();
    }

    /// <summary>
    /// Big-endian hex serial number to the little-endian, non-negative bytes BigInteger reads.
    /// </summary>
    private static byte[] ReverseHex( string hex ) {
      if( hex.Length % 2 == 1 ) hex = "0" + hex;
      // The extra high byte stays zero so BigInteger reads the value as non-negative; "FF" gives
      // {0xFF, 0x00} = 255, not -1.
      byte[] bytes = new byte[ hex.Length / 2 + 1 ];
      for( int i = 0; i < hex.Length / 2; i++ ) {
        // Byte i comes from the i-th hex pair counted from the end of the string.
        bytes[ i ] = Convert.ToByte( hex.Substring( hex.Length - 2 * ( i + 1 ), 2 ), 16 );
      }
      return bytes;
    }

    /// <summary>
    /// Finds the SignedProperties while they still sit in the detached ds:Object.
    /// </summary>
    private class XadesSignedXml : SignedXml {
      private readonly XmlElement _qualifyingProperties;

      internal XadesSignedXml( XmlDocument document, XmlElement qualifyingProperties ) : base( document ) {
        _qualifyingProperties = qualifyingProperties;
      }

      public override XmlElement GetIdElement( XmlDocument document, string idValue ) {
        XmlElement element = base.GetIdElement( document, idValue );
        if( element == null && _qualifyingProperties != null ) {
          // Runs only when the base lookup in the signed document finds nothing; the XPath
          // searches the whole document that owns the properties element.
          element = _qualifyingProperties.SelectSingleNode( "//*[@Id='" + idValue + "']" ) as XmlElement;
        }
        return element;
      }
    }
  }
}
