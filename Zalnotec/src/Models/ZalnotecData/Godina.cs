/*
 * Maps a row pairing a surrogate Id with a year number, together with the KadGoPostavke rows that
 * reference it.
 */
namespace Zalnotec.Models.ZalnotecData
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class Godina
    {
        public Godina()
        {
            KadGoPostavke = new List<KadGoPostavke>();
        }

        [Key]
        public int Id { get; set; }

        /// <summary>
        /// C# forbids a member named like its enclosing type, so the property is Godina1 while the
        /// column stays Godina.
        /// </summary>
        [Column("Godina")]
        public int Godina1 { get; set; }

        [InverseProperty("Godina")]
        public virtual ICollection<KadGoPostavke> KadGoPostavke { get; set; }
    }
}
