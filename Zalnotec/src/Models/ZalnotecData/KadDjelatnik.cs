/*
 * An employee root entity that holds only a key, an active flag and three lock columns. All detail
 * data hangs off it through twenty child collections, each paired by InverseProperty with a
 * KadDjelatnik navigation on the child. The children shown store the link in a non-nullable
 * KadDjelatnik_Id column, so each of those rows must belong to exactly one employee.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class KadDjelatnik
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// This flag is named IsAktivan here, while the HR code lists use Aktivan.
        /// </summary>
        public bool IsAktivan { get; set; }
        /// <summary>
        /// LockAktivan is a nullable datetime, and LockKorisnik and LockKorisnikId are
        /// varchar(255). Nothing in this class sets them or enforces any lock.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? LockAktivan { get; set; }
        [StringLength(255)]
        [Unicode(false)]
        public string LockKorisnik { get; set; }
        [StringLength(255)]
        [Unicode(false)]
        public string LockKorisnikId { get; set; }

        /// <summary>
        /// Every collection is initialised to an empty List, so a new instance can be added to
        /// without a null check. On a loaded entity, a collection stays empty until it is included,
        /// loaded explicitly or loaded lazily. The InverseProperty name must match the navigation
        /// property on the child class, as KadDjelatnik does in the child classes shown.
        /// </summary>
        [InverseProperty("KadDjelatnik")]
        public virtual ICollection<KadDjelatnikBiljeska> KadDjelatnikBiljeska { get; set; } = new List<KadDjelatnikBiljeska>();
        [InverseProperty("KadDjelatnik")]
        public virtual ICollection<KadDjelatnikDijete> KadDjelatnikDijete { get; set; } = new List<KadDjelatnikDijete>();
        [InverseProperty("KadDjelatnik")]
        public virtual ICollection<KadDjelatnikDokument> KadDjelatnikDokument { get; set; } = new List<KadDjelatnikDokument>();
        [InverseProperty("KadDjelatnik")]
        public virtual ICollection<KadDjelatnikDoprinosi> KadDjelatnikDoprinosi { get; set; } = new List<KadDjelatnikDoprinosi>();
        [InverseProperty("KadDjelatnik")]
        public virtual ICollection<KadDjelatnikFizickaOsobaUgovor> KadDjelatnikFizickaOsobaUgovor { get; set; } = new List<KadDjelatnikFizickaOsobaUgovor>();
        [InverseProperty("KadDjelatnik")]
        public virtual ICollection<KadDjelatnikGoPostavke> KadDjelatnikGoPostavke { get; set; } = new List<KadDjelatnikGoPostavke>();
        [InverseProperty("KadDjelatnik")]
        public virtual ICollection<KadDjelatnikKontakt> KadDjelatnikKontakt { get; set; } = new List<KadDjelatnikKontakt>();
        [InverseProperty("KadDjelatnik")]
        public virtual ICollection<KadDjelatnikLijecnickiPregled> KadDjelatnikLijecnickiPregled { get; set; } = new List<KadDjelatnikLijecnickiPregled>();
        [InverseProperty("KadDjelatnik")]
        public virtual ICollection<KadDjelatnikMirovinskoEvidencijaPrijava> KadDjelatnikMirovinskoEvidencijaPrijava { get; set; } = new List<KadDjelatnikMirovinskoEvidencijaPrijava>();
        [InverseProperty("KadDjelatnik")]
        public virtual ICollection<KadDjelatnikObrazovanje> KadDjelatnikObrazovanje { get; set; } = new List<KadDjelatnikObrazovanje>();
        /// <summary>
        /// KadDjelatnikOsnovno is also a collection, so nothing here limits an employee to a single
        /// basic record.
        /// </summary>
        [InverseProperty("KadDjelatnik")]
        public virtual ICollection<KadDjelatnikOsnovno> KadDjelatnikOsnovno { get; set; } = new List<KadDjelatnikOsnovno>();
        [InverseProperty("KadDjelatnik")]
        public virtual ICollection<KadDjelatnikPeriodRada> KadDjelatnikPeriodRada { get; set; } = new List<KadDjelatnikPeriodRada>();
        [InverseProperty("KadDjelatnik")]
        public virtual ICollection<KadDjelatnikPrethodniRad> KadDjelatnikPrethodniRad { get; set; } = new List<KadDjelatnikPrethodniRad>();
        [InverseProperty("KadDjelatnik")]
        public virtual ICollection<KadDjelatnikRacun> KadDjelatnikRacun { get; set; } = new List<KadDjelatnikRacun>();
        [InverseProperty("KadDjelatnik")]
        public virtual ICollection<KadDjelatnikRacunZasticeni> KadDjelatnikRacunZasticeni { get; set; } = new List<KadDjelatnikRacunZasticeni>();
        [InverseProperty("KadDjelatnik")]
        public virtual ICollection<KadDjelatnikStraniJezik> KadDjelatnikStraniJezik { get; set; } = new List<KadDjelatnikStraniJezik>();
        [InverseProperty("KadDjelatnik")]
        public virtual ICollection<KadDjelatnikUgovor> KadDjelatnikUgovor { get; set; } = new List<KadDjelatnikUgovor>();
        [InverseProperty("KadDjelatnik")]
        public virtual ICollection<KadDjelatnikUgovorenaPlaca> KadDjelatnikUgovorenaPlaca { get; set; } = new List<KadDjelatnikUgovorenaPlaca>();
        [InverseProperty("KadDjelatnik")]
        public virtual ICollection<KadDjelatnikUzdrzavaniClan> KadDjelatnikUzdrzavaniClan { get; set; } = new List<KadDjelatnikUzdrzavaniClan>();
        [InverseProperty("KadDjelatnik")]
        public virtual ICollection<KadDjelatnikVoziloDozvola> KadDjelatnikVoziloDozvola { get; set; } = new List<KadDjelatnikVoziloDozvola>();
    }
}
