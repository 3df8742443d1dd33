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
    FAILED = 50,
    Unknown = UNKNOWN,
    InProcess = IN_PROCESS,
    Sent = SENT,
    POSLANO = SENT,
    Delivered = DELIVERED,
    Storno = CANCELED,
    ERROR_SENDING = FAILED,
    [Description( "Uspjeh" )] Success = 60,
    SUCCESS = Success,
    [Description( "Uspješno poslano" )] SuccessfulSent = 61,
    [Description( "Odobreno slanjem" )] ApprovedBySend = 62,
    [Description( "Komercijalno odobren od korisnika" )] KOMERCIJALNO_ODOBREN_OD_KORISNIKA = 63,
    [Description( "Neposlano" )] Unsent = 64,
    [Description( "Zaprimljeno" )] Received = 65,
    [Description( "Prihvaćeno" )] Accepted = 66,
    [Description( "Stvoreno" )] Stvoren = 67,
    [Description( "Generirano" )] Generated = 68,
    [Description( "Fiskalizirano" )] FISCALIZED = 69,
    [Description( "Arhivirano" )] Archived = 70,
    [Description( "Ispravno" )] Valid = 71,
    [Description( "Neispravno" )] Invalid = 72,
    [Description( "Odbijeno" )] Rejected = 73,
    ODBIJENO = Rejected,
    [Description( "Fiskalizacija potvrđena" )] FiscalizationConfirmed = 74,
    [Description( "Greška fiskalizacije" )] FiscalizationError = 75
  }
}
