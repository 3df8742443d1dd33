/*
 * Lists the statuses a UBL document can move through, each with Croatian display text in a
 * Description attribute. The primary members step by ten from 10 to 60. Every other member either
 * reuses a primary member's value as an alias or adds a status numbered 100 through 121, so a
 * stored integer maps back to one status whichever name produced it.
 */
using System.ComponentModel;

namespace ObraRix.Providers.Common {
  /// <summary>
  /// UBL Document Process Statuses
  /// </summary>
  public enum UblProcessStatusEnum {
    /// <summary>
    /// N/A
    /// </summary>
    [Description( "Nepoznato" )]
    UNKNOWN = 10,

    /// <summary>
    /// Dokument je zaprimljen u sustav
    /// </summary>
    [Description( "Potvrđeno" )]
    RECEIVED = 20,

    /// <summary>
    /// Dokument je prihvaćeno
    /// </summary>
    [Description( "Prihvaćeno" )]
    ACCEPTED = 30,

    /// <summary>
    /// Dokument je odbijen
    /// </summary>
    [Description( "Odbijeno" )]
    REJECTED = 40,

    /// <summary>
    /// Dokument je plaćen u potpunosti
    /// </summary>
    [Description( "Plaćeno u potpunosti" )]
    PAID_IN_FULL = 50,

    /// <summary>
    /// Dokument je djelomično plaćen
    /// </summary>
    [Description( "Djelomično plaćeno" )]
    PAID_PARTIALLY = 60,
    /// <summary>
    /// Aliases share the primary value and carry no Description. Parsing "ODBIJEN" or "Declined"
    /// yields 40, but turning 40 back into text may return any of its names.
    /// </summary>
    Unknown = UNKNOWN,
    _Bez_statusa = UNKNOWN,
    Zaprimljen = RECEIVED,
    Odobren = ACCEPTED,
    Rejected = REJECTED,
    ODBIJEN = REJECTED,
    Declined = REJECTED,
    ELECTRONIC_REJECT = REJECTED,
    Paid = PAID_IN_FULL,
    Placen = PAID_IN_FULL,
    PAYED = PAID_IN_FULL,
    FULLY_PAID = PAID_IN_FULL,
    SUCCESSFULL_PAYMENT = PAID_IN_FULL,
    TOTAL = PAID_IN_FULL,
    PARTIALLY_PAID = PAID_PARTIALLY,
    PARTIAL = PAID_PARTIALLY,
    PP = PAID_PARTIALLY,
    /// <summary>
    /// Values from here start at 100, clear of the 10–60 block, and each new status has its own
    /// Description.
    /// </summary>
    [Description( "Bez promjene" )] NotChanged = 100,
    [Description( "Bez statusa" )] None = 101,
    [Description( "Ostalo" )] Other = 102,
    [Description( "Odbijanje zaprimljeno" )] RejectedMessageReceived = 103,
    [Description( "Odbijanje poslano kupcu" )] UblDocumentRejectedSentToBuyer = 104,
    [Description( "Dostava potvrđena" )] DostavaPotvrdjena = 105,
    [Description( "Isteklo" )] Isteklo = 106,
    [Description( "Storno" )] Storno = 107,
    [Description( "Dostavljeno" )] Delivered = 108,
    /// <summary>
    /// Differs from Delivered only in case. Both are 108, so a case-insensitive parse gives the
    /// same value.
    /// </summary>
    DELIVERED = Delivered,
    [Description( "Dostava u tijeku" )] Delivering = 109,
    [Description( "Greška" )] Greska = 110,
    [Description( "Uneseno" )] Entered = 111,
    [Description( "Zahtjev za plaćanje" )] ZPlacanje = 112,
    [Description( "Poslano" )] Sent = 113,
    Sended = Sent,
    [Description( "Uspjeh" )] SUCCESS = 114,
    [Description( "Pročitano" )] READ = 115,
    [Description( "U pripremi" )] Preparation = 116,
    CREATING = Preparation,
    [Description( "U obradi" )] InProcess = 117,
    [Description( "Fiskalizirano" )] Fiscalized = 118,
    [Description( "Neuspjelo" )] Failed = 119,
    [Description( "Konačno neuspjelo" )] FailedFinal = 120,
    /// <summary>
    /// The highest value is 121. A new status needs an unused value, because reusing one makes it
    /// an alias.
    /// </summary>
    [Description( "Upitno" )] IN_DOUBT = 121
  }
}
