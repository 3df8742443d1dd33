using System.ComponentModel;

namespace ObraRix.Providers.MeR.V1.Enums {
  /// <summary>
  /// Error code types for fiscalization
  /// </summary>
  public enum MerFiscalizationErrorCodesEnum {
    /// <summary>
    /// N/A
    /// </summary>
    [Description( "Nema greške" )]
    None = 0,
    /// <summary>
    /// Sistemska greška prilikom obrade zahtjeva
    /// </summary>
    [Description( "Sistemska greška prilikom obrade zahtjeva" )]
    S001 = 1,
    /// <summary>
    /// Lokacija potpisa nije ispravna
    /// </summary>
    [Description( "Lokacija potpisa nije ispravna" )]
    S002 = 2,
    /// <summary>
    /// Certifikat nije izdan od davatelja usluga s Pouzdanog potpisa, ili je istekao ili je ukinut
    /// </summary>
    [Description( "Certifikat nije izdan od davatelja usluga s Pouzdanog potpisa, ili je istekao ili je ukinut" )]
    S003 = 3,
    /// <summary>
    /// Neispravan potpis zahtjeva
    /// </summary>
    [Description( "Neispravan potpis zahtjeva" )]
    S004 = 4,
    /// <summary>
    /// Poruka nije u skladu s XML shemom : #element ili lista elemenata koji nisu ispravni po shemi
    /// </summary>
    [Description( "Poruka nije u skladu s XML shemom : #element ili lista elemenata koji nisu ispravni po shemi" )]
    S005 = 5,
    /// <summary>
    /// Pristupna točka nije ovlaštena za dostavu podataka
    /// </summary>
    [Description( "Pristupna točka nije ovlaštena za dostavu podataka" )]
    S006 = 6,
    /// <summary>
    /// OIB iz zahtjeva nije formalno ispravan: #vrijednost OIB-a iz upita
    /// </summary>
    [Description( "OIB iz zahtjeva nije formalno ispravan: #vrijednost OIB-a iz upita" )]
    S007 = 7,
    /// <summary>
    /// Već postoji zabilježen eRačun s istim identifikatorom
    /// </summary>
    [Description( "Već postoji zabilježen eRačun s istim identifikatorom" )]
    S008 = 8,
    /// <summary>
    /// Ne postoji zabilježen eRačun
    /// </summary>
    [Description( "Ne postoji zabilježen eRačun" )]
    S009 = 9,
    /// <summary>
    /// Već postoji zabilježen status odbijanja eRačuna s istim identifikatorom
    /// </summary>
    [Description( "Već postoji zabilježen status odbijanja eRačuna s istim identifikatorom" )]
    S010 = 10,
    /// <summary>
    /// N/A
    /// </summary>
    [Description( "Nepoznata greška" )]
    S011 = 11,
    /// <summary>
    /// Ne postoji evidentiran originalni eRačun za koji je dostavljen ispravljeni eRačun
    /// </summary>
    [Description( "Ne postoji evidentiran originalni eRačun za koji je dostavljen ispravljeni eRačun" )]
    S012 = 12
  }
}
