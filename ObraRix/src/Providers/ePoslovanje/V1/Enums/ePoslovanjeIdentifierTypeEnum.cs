using System.ComponentModel;

namespace ObraRix.Providers.ePoslovanje.V1.Enums {
  /// <summary>
  /// Available provider ID identifier types
  /// </summary>
  public enum ePoslovanjeIdentifierTypeEnum {
    /// <summary>
    /// VAT Number
    /// </summary>
    [Description( "Porezni Broj" )]
    VATID = 0,
    /// <summary>
    /// Global Location Number
    /// </summary>
    [Description( "Global Location Number" )]
    GLN = 1,
    OIB = VATID
  }
}
