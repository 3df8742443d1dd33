/*
 * Holds the XML prefixes and namespace URIs for UBL 2.1 elements as string constants. Most
 * prefixes are followed by the URI they go with.
 */
namespace ObraRix.Ubl.Evvaren.Common.Constants {
  /// <summary>
  /// Namespaces and prefixes of the UBL 2.1 documents (HR-CIUS 2025)
  /// </summary>
  internal static class XmlConstants {
    /// <summary>
    /// Each const value is copied into every use at compile time, so changing one means rebuilding
    /// the code that reads it.
    /// </summary>
    internal const string CbcNamespaceAbbreviation = "cbc";
    internal const string CbcNamespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
    internal const string CacNamespaceAbbreviation = "cac";
    internal const string CacNamespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
    internal const string CctNamespaceAbbreviation = "cct";
    internal const string CctNamespace = "urn:un:unece:uncefact:data:specification:CoreComponentTypeSchemaModule:2";
    internal const string ExtNamespaceAbbreviation = "ext";
    internal const string ExtNamespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2";
    internal const string HrExtacNamespaceAbbreviation = "hrextac";
    internal const string HrExtacNamespace = "urn:mfin.gov.hr:schema:xsd:HRExtensionAggregateComponents-1";
    internal const string P3NamespaceAbbreviation = "p3";
    /// <summary>
    /// XML compares namespace URIs as exact strings, so even a one-character change here stops
    /// elements from matching.
    /// </summary>
    internal const string UdtNamespace = "urn:oasis:names:specification:ubl:schema:xsd:UnqualifiedDataTypes-2";
    internal const string SacNamespaceAbbreviation = "sac";
    internal const string SacNamespace = "urn:oasis:names:specification:ubl:schema:xsd:SignatureAggregateComponents-2";
  }
}
