using System.ComponentModel;

namespace ObraRix.Providers.MeR.V1.Enums {
  /// <summary>
  /// Types of rejection reasons
  /// </summary>
  public enum MerRejectionReasonTypeEnum {
    /// <summary>
    /// Neusklađenost podataka koji ne utječu na obračun poreza 
    /// </summary>
    [Description( "Neusklađenost podataka koji ne utječu na obračun poreza" )]
    N = 0,
    /// <summary>
    /// Neusklađenost podataka koji utječu na obračun poreza 
    /// </summary>
    [Description( "Neusklađenost podataka koji utječu na obračun poreza" )]
    U = 1,
    /// <summary>
    /// Ostalo 
    /// </summary>
    [Description( "Ostalo" )]
    O = 2,
    QUANTITY_SHORTAGE = U,
    PRICE_CHANGE = U,
    OTHER_REASON = O
  }
}
