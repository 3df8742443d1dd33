using System.ComponentModel;

namespace ObraRix.Providers.MeR.V1.Enums {
  /// <summary>
  /// Available statuses of MER process
  /// </summary>
  public enum MerStatusEnum {
    /// <summary>
    /// N/A
    /// </summary>
    [Description( "Nepoznato" )]
    None = 0,
    /// <summary>
    /// In process
    /// </summary>
    [Description( "U obradi" )]
    In_Process = 20,
    /// <summary>
    /// Sent
    /// </summary>
    [Description( "Poslano" )]
    Sent = 30,
    /// <summary>
    /// Delivered to MER by the recipient
    /// </summary>
    [Description( "Dostavljeno" )]
    Delivered = 40,
    /// <summary>
    /// Delivery is canceled
    /// </summary>
    [Description( "Povućeno preuzimanje" )]
    Canceled = 45,
    /// <summary>
    /// Unsucessful
    /// </summary>
    [Description( "Neuspjelo" )]
    Unsucessful = 50,
    /// <summary>
    /// Sent to Tax Agency
    /// </summary>
    [Description( "eIzvještavanje" )]
    eReporting = 70,
    Confirmed = Sent,
    Error = Unsucessful
  }
}
