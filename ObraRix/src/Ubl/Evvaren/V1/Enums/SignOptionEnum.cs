namespace ObraRix.Ubl.Evvaren.V1.Enums {
  /// <summary>
  /// How the generated UBL document is prepared for a signature. The library never signs UBL itself;
  /// it only decides whether an empty sac:SignatureInformation extension is reserved for the signer.
  /// </summary>
  public enum SignOptionEnum {
    /// <summary>
    /// No signature and no signature placeholder
    /// </summary>
    OFF = 0,
    SkipSigning = OFF,
    /// <summary>
    /// No signature, but an empty sac:SignatureInformation extension is added for a document signature
    /// </summary>
    NO_SIGNATURE_BUT_SIGNATURE_INFORMATION_NODE_INCLUDED = 1,
    DOCUMENT = NO_SIGNATURE_BUT_SIGNATURE_INFORMATION_NODE_INCLUDED,
    EmbedIfNeeded = NO_SIGNATURE_BUT_SIGNATURE_INFORMATION_NODE_INCLUDED
  }
}
