using System.ComponentModel;

namespace ObraRix.Providers.ePoslovanje.V1.Enums {
  /// <summary>
  /// Available eReporting types in provider
  /// </summary>
  public enum ePoslovanjeEreportingEnum {
    /// <summary>
    /// N/A
    /// </summary>
    [Description( "Nepoznato" )]
    NEPOZNATO = 0,
    /// <summary>
    /// Evidencija izlaznog računa
    /// </summary>
    [Description( "Evidencija izlaznog računa" )]
    EVIDENCIJA_IZLAZNOG_RACUNA = 1,
    /// <summary>
    /// Evidencija ulaznog računa
    /// </summary>
    [Description( "Evidencija ulaznog računa" )]
    EVIDENCIJA_ULAZNOG_RACUNA = 2,
    /// <summary>
    /// Evidencija isporuke za koju nije izdan eRačun
    /// </summary>
    [Description( "Evidencija isporuke za koju nije izdan eRačun" )]
    EVIDENCIJA_ISPORUKE_ZA_KOJU_NIJE_IZDAN_ERACUN = 3,
    /// <summary>
    /// Evidencija naplate račun
    /// </summary>
    [Description( "Evidencija naplate računa" )]
    EVIDENCIJA_NAPLATE_RACUNA = 4,
    /// <summary>
    /// Evidencija odbijanja računa
    /// </summary>
    [Description( "Evidencija odbijanja računa" )]
    EVIDENCIJA_ODBIJANJA_RACUNA = 5
  }
}
