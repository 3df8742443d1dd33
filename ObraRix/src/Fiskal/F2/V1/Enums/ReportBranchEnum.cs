using System.ComponentModel;

namespace ObraRix.Fiskal.F2.V1.Enums {
  /// <summary>
  /// Chooses which SOAP envelope model AddF2SoapEnvelopeToXml builds; each branch has its own
  /// Envelope, Header and Body types.
  /// </summary>
  internal enum ReportBranchEnum {
    eFiskalizacija,
    eIzvjestavanje
  }

  public enum eIzvjestavanjeNacinPlacanjaEnum {
    /// <summary>
    /// Transakcijski račun
    /// </summary>
    [Description( "Transakcijski račun" )]
    T = 1,
    /// <summary>
    /// Obračunsko plaćanje
    /// </summary>
    [Description( "Obračunsko plaćanje" )]
    O = 2,
    /// <summary>
    /// Ostalo
    /// </summary>
    [Description( "Ostalo" )]
    Z = 3
  }
}
