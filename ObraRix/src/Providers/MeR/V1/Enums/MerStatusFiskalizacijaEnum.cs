using System.ComponentModel;

namespace ObraRix.Providers.MeR.V1.Enums {
  /// <summary>
  /// Available fiscalization process statuses
  /// </summary>
  public enum MerStatusFiskalizacijaEnum {
    /// <summary>
    /// Fiscalization was successful
    /// </summary>
    [Description( "Uspjeh" )]
    Successful = 0,
    /// <summary>
    /// Fiscalization was unsuccessful
    /// </summary>
    [Description( "Neuspjeh" )]
    Unsuccessful = 1,
    /// <summary>
    /// Fiscalization is waiting for processing
    /// </summary>
    [Description( "Na čekanju" )]
    Waiting = 2,
    Uspjesna = Successful,
    ObradaUTijeku = Waiting
  }
}
