/*
 * EF Core lookup entity that ObrtKnjigaPrimitakaIzdataka rows reference through OpisIsprave. Each
 * row carries two independent flags, Ira and Ura.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class ObrtOpisiIsprave
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// Required makes the column NOT NULL even though the property type is nullable, so saving
        /// a row with a null Sifra or Opis fails.
        /// </summary>
        [Required]
        [Unicode(false)]
        [StringLength(50)]
        public string? Sifra { get; set; }
        public bool Ira { get; set; }
        public bool Ura { get; set; }
        [Required]
        [Unicode(false)]
        [StringLength(250)]
        public string? Opis { get; set; }
        public bool Aktivan { get; set; }

        [InverseProperty("OpisIsprave")]
        public virtual ICollection<ObrtKnjigaPrimitakaIzdataka> ObrtKnjigaPrimitakaIzdataka { get; set; } = new List<ObrtKnjigaPrimitakaIzdataka>();
    }
}
