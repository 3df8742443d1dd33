using System.ComponentModel;

namespace ObraRix.Providers.Common {
  /// <summary>
  /// UBL Document Transfer Set Statuses
  /// </summary>
  public enum UblStatusEnum {
    /// <summary>
    /// N/A
    /// </summary>
    [Description( "Nepoznato" )]
    UNKNOWN = 0,
    /// <summary>
    /// Status slanja u procesu/obradi
    /// </summary>
    [Description( "U obradi" )]
    IN_PROCESS = 10,
    /// <summary>
    /// Status slanja je poslano
    /// </summary>
    [Description( "Poslano" )]
    SENT = 20,
    /// <summary>
    /// Status slanja je dostavljeno
    /// </summary>
    [Description( "Dostavljeno" )]
    DELIVERED = 30,
    /// <summary>
    /// Slanje je povučeno
    /// </summary>
    [Description( "Povućeno" )]
    CANCELED = 40,
    /// <summary>
    /// Status slanja je neuspjelo
    /// </summary>
    [Description( "Neuspjelo" )]
    FAILED = 50
  }
}
