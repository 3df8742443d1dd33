/*
 * Holds one user entry with a name, a function and an optional number. It lists the Protokol,
 * ProtokolDokumentStatus and ProtokolStatusKorisnik rows that point to it. The constructor starts
 * all four collections empty, so new instances can be linked before saving.
 */
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public class KorisniciHijerarhija
    {
        public KorisniciHijerarhija()
        {
            Protokol = new List<Protokol>();
            ProtokolDokumentStatusOdKorisnika = new List<ProtokolDokumentStatus>();
            ProtokolDokumentStatusZaKorisnika = new List<ProtokolDokumentStatus>();
            ProtokolStatusKorisnik = new List<ProtokolStatusKorisnik>();
        }

        [Key]
        public int Id { get; set; }
        /// <summary>
        /// KorisnikId is a text id of up to 50 characters, separate from the int key Id.
        /// </summary>
        [StringLength(50)]
        [Unicode(false)]
        public string KorisnikId { get; set; }
        public int? RedniBroj { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string KorisnikIme { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string KorisnikPrezime { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Funkcija { get; set; }
        public bool Aktivan { get; set; }
        [InverseProperty("ProtokolStatusKorisnikZaduzen")]
        public virtual ICollection<Protokol> Protokol { get; set; }
        /// <summary>
        /// ProtokolDokumentStatus refers to a user twice, as OdKorisnika and as ZaKorisnika. The
        /// two InverseProperty names keep the rows for each role in their own collection.
        /// </summary>
        [InverseProperty("OdKorisnika")]
        public virtual ICollection<ProtokolDokumentStatus> ProtokolDokumentStatusOdKorisnika { get; set; }
        [InverseProperty("ZaKorisnika")]
        public virtual ICollection<ProtokolDokumentStatus> ProtokolDokumentStatusZaKorisnika { get; set; }
        [InverseProperty("KorisnikHijerarhija")]
        public virtual ICollection<ProtokolStatusKorisnik> ProtokolStatusKorisnik { get; set; }
    }
}
