using System.ComponentModel;

namespace ObraRix.Providers.Common {
  /// <summary>
  /// UBL Document Process Statuses
  /// </summary>
  public enum UblProcessStatusEnum {
    /// <summary>
    /// N/A
    /// </summary>
    [Description( "Nepoznato" )]
    UNKNOWN = 10,

    /// <summary>
    /// Dokument je zaprimljen u sustav
    /// </summary>
    [Description( "Potvrđeno" )]
    RECEIVED = 20,

    /// <summary>
    /// Dokument je prihvaćeno
    /// </summary>
    [Description( "Prihvaćeno" )]
    ACCEPTED = 30,

    /// <summary>
    /// Dokument je odbijen
    /// </summary>
    [Description( "Odbijeno" )]
    REJECTED = 40,

    /// <summary>
    /// Dokument je plaćen u potpunosti
    /// </summary>
    [Description( "Plaćeno u potpunosti" )]
    PAID_IN_FULL = 50,

    /// <summary>
    /// Dokument je djelomično plaćen
    /// </summary>
    [Description( "Djelomično plaćeno" )]
    PAID_PARTIALLY = 60
  }
}
