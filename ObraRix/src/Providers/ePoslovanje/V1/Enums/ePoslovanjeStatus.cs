using System.ComponentModel;

namespace ObraRix.Providers.ePoslovanje.V1.Enums {
  /// <summary>
  /// Available statuses for ePoslovanje
  /// </summary>
  public enum ePoslovanjeStatus {
    /// <summary>
    /// Standby
    /// </summary>
    [Description( "Na čekanju" )]
    Standby = 1,
    /// <summary>
    /// Sending
    /// </summary>
    [Description( "Na slanju" )]
    Sending = 2,
    /// <summary>
    /// Sent
    /// </summary>
    [Description( "Poslan" )]
    Sent = 3,
    /// <summary>
    /// Delivered
    /// </summary>
    [Description( "Isporučen" )]
    Delivered = 4,
    /// <summary>
    /// Approved
    /// </summary>
    [Description( "Odobren" )]
    Approved = 5,
    /// <summary>
    /// Rejected
    /// </summary>
    [Description( "Odbijen" )]
    Rejected = 6,
    /// <summary>
    /// Payid in full
    /// </summary>
    [Description( "Plaćen" )]
    PaidInFull = 7,
    /// <summary>
    /// Payid partially
    /// </summary>
    [Description( "Parcijalno plaćen" )]
    PartiallyPaid = 8,
    /// <summary>
    /// Unsuccessful delivery
    /// </summary>
    [Description( "Neuspješna isporuka" )]
    UnsuccessfulDelivery = 9,
    Zaprimljen = Delivered,
    ObradjenoPrihvacanje = Approved,
    PlacanjeZaprimljeno = PaidInFull,
    [Description( "Primatelj potvrdio zaprimanje" )] PrimateljPotvrdioZaprimanje = 10,
    [Description( "Obrada istekla" )] ObradaIstekla = 11
  }
}
