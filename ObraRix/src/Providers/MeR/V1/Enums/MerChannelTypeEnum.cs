using System.ComponentModel;

namespace ObraRix.Providers.MeR.V1.Enums {
  /// <summary>
  /// Available channel types for MER
  /// </summary>
  public enum MerChannelTypeEnum {
    /// <summary>
    /// Fiskalizacija (data for Tax Agency)
    /// </summary>
    [Description( "Fiskalizacija" )]
    Fiskalizacija = 0,
    /// <summary>
    /// eRačun into Tax Agency
    /// </summary>
    [Description( "eIzvještavanje" )]
    eIzvjestavanje = 1,
    B2B = Fiskalizacija,
    POREZNA_PP = eIzvjestavanje
  }
}
