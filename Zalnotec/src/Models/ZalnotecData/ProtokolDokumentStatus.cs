/*
 * EF Core entity for a row that ties a Protokol to an optional ProtokolStatusStavke and to two
 * optional KorisniciHijerarhija records, and stores user strings, a date, a note and several flags
 * beside them. Data annotations set the key, column types, lengths and relationships. Each
 * InverseProperty name must match a collection on the related class, so renaming either side
 * breaks the model.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class ProtokolDokumentStatus
{
    [Key]
    public int Id { get; set; }

    public int ProtokolId { get; set; }

    public int? ProtokolStatusStavka_Id { get; set; }

    /// <summary>
    /// Mapped to the database datetime type instead of the provider's default for DateTime, so the
    /// range and precision follow that type.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? DatumStatusa { get; set; }

    /// <summary>
    /// Unicode(false) gives a non-Unicode column, so characters outside its code page may not
    /// round-trip; StringLength caps the value at 250 characters.
    /// </summary>
    [Unicode(false)]
    [StringLength(250)]
    public string? KorisnikStatus { get; set; }

    public bool StatusPotvrdjen { get; set; }

    [Unicode(false)]
    [StringLength(250)]
    public string? KorisnikId { get; set; }

    public bool Aktivan { get; set; }

    [Unicode(false)]
    [StringLength(1000)]
    public string? Napomena { get; set; }

    [Unicode(false)]
    [StringLength(250)]
    public string? StatusNaziv { get; set; }

    public bool? Procitan { get; set; }

    public int? OdKorisnikaId { get; set; }

    public int? ZaKorisnikaId { get; set; }

    public bool? Odobrenje { get; set; }

    public bool? StatusOdbijen { get; set; }

    [Unicode(false)]
    [StringLength(300)]
    public string? OdKorisnikaText { get; set; }

    [Unicode(false)]
    [StringLength(300)]
    public string? ZaKorisnikaText { get; set; }

    /// <summary>
    /// OdKorisnika and ZaKorisnika both target KorisniciHijerarhija, so each names its own inverse
    /// collection; without that, EF Core could not tell the two links apart. The nullable
    /// OdKorisnikaId makes this link optional.
    /// </summary>
    [ForeignKey("OdKorisnikaId")]
    [InverseProperty("ProtokolDokumentStatusOdKorisnika")]
    public virtual KorisniciHijerarhija? OdKorisnika { get; set; }

    /// <summary>
    /// The non-nullable ProtokolId makes this relationship required; null! only silences nullable
    /// warnings, and the navigation stays null until EF loads it or code sets it.
    /// </summary>
    [ForeignKey("ProtokolId")]
    [InverseProperty("ProtokolDokumentStatus")]
    public virtual Protokol Protokol { get; set; } = null!;

    [ForeignKey("ProtokolStatusStavka_Id")]
    [InverseProperty("ProtokolDokumentStatus")]
    public virtual ProtokolStatusStavke? ProtokolStatusStavka { get; set; }

    [ForeignKey("ZaKorisnikaId")]
    [InverseProperty("ProtokolDokumentStatusZaKorisnika")]
    public virtual KorisniciHijerarhija? ZaKorisnika { get; set; }
}
