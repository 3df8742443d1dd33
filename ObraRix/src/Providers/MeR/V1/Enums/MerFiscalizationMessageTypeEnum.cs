using System.ComponentModel;

namespace ObraRix.Providers.MeR.V1.Enums {
  /// <summary>
  /// Types of combination channel/status
  /// </summary>
  public enum MerFiscalizationMessageTypeEnum {
    /// <summary>
    /// Kao POŠILJATELJ dohvati status fiskalizacijske poruke
    /// </summary>
    [Description( "Kao POŠILJATELJ dohvati status fiskalizacijske poruke" )]
    GET_FISCALIZATION_STATUS_AS_SENDER = 0,
    /// <summary>
    /// Kao PRIMATELJ dohvati status fiskalizacijske poruke
    /// </summary>
    [Description( "Kao PRIMATELJ dohvati status fiskalizacijske poruke" )]
    GET_FISCALIZATION_STATUS_AS_RECEIVER = 1,
    /// <summary>
    /// Dohvati status odbijanja
    /// </summary>
    [Description( "Dohvati status odbijanja" )]
    GET_REJECTION_STATUS = 2,
    /// <summary>
    /// Dohvati status plaćanja
    /// </summary>
    [Description( "Dohvati status plaćanja" )]
    GET_PAYMENT_MESSAGE_STATUS = 3,
    /// <summary>
    /// Dohvati status eIzvještavanja
    /// </summary>
    [Description( "Dohvati status eIzvještavanja" )]
    GET_EIZVJESTAVANJE_MESSAGE_STATUS = 4
  }
}
