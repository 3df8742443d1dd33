using System.ComponentModel;

namespace ObraRix.Providers.MeR.V1.Enums {
  /// <summary>
  /// Acceptable filters for MER
  /// </summary>
  public enum MerFilterEnum {
    /// <summary>
    /// No filter should be applied
    /// </summary>
    [Description( "Nema filtera" )]
    None = 0,
    /// <summary>
    /// Filter Undelivered messages
    /// </summary>
    [Description( "Nedostavljeno" )]
    Undelivered = 1
  }
}
