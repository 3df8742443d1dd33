using System.ComponentModel;

namespace ObraRix.Providers.MeR.V1.Enums {
  /// <summary>
  /// Available statuses of eRačun process in MER
  /// </summary>
  public enum MerProcessStatusEnum {
    /// <summary>
    /// N/A
    /// </summary>
    [Description( "Nepoznato" )]
    UNKNOWN = -9876,
    /// <summary>
    /// Prihvaćen
    /// </summary>
    [Description( "Prihvaćen" )]
    APPROVED = 0,
    /// <summary>
    /// Odbijen
    /// </summary>
    [Description( "Odbijen" )]
    REJECTED = 1,
    /// <summary>
    /// Plaćeno u potpunosti
    /// </summary>
    [Description( "Plaćeno u potpunosti" )]
    PAYMENT_FULFILLED = 2,
    /// <summary>
    /// Djelomično plaćeno
    /// </summary>
    [Description( "Djelomično plaćeno" )]
    PAYMENT_PARTIALLY_FULLFILLED = 3,
    /// <summary>
    /// Potvrda zaprimanja
    /// </summary>
    [Description( "Potvrda zaprimanja" )]
    RECEIVING_CONFIRMED = 4,
    /// <summary>
    /// Zaprimljen
    /// </summary>
    [Description( "Zaprimljen" )]
    RECEIVED = 99,
    Unknown = UNKNOWN,
    ODOBREN = APPROVED,
    Rejected = REJECTED,
    PLACEN = PAYMENT_FULFILLED,
    ZAPRIMLJEN = RECEIVED,
    [Description( "Istekao" )] ISTEKLO = 5,
    [Description( "Neobrađen" )] NEOBRADJEN = 98
  }
}
