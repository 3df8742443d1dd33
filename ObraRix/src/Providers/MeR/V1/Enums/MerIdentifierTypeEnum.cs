using System.ComponentModel;

namespace ObraRix.Providers.MeR.V1.Enums {
  /// <summary>
  /// Avaiable identifier type options
  /// </summary>
  public enum MerIdentifierTypeEnum {
    /// <summary>
    /// Osobni Identifikacijski Broj
    /// </summary>
    [Description( "Osobni Identifikacijski Broj" )]
    OIB = 0,
    /// <summary>
    /// Global Location Number
    /// </summary>
    [Description( "Global Location Number" )]
    GLN = 1
  }
}
