/*
 * Maps a row holding a nullable year, a two-decimal Stopa and an Aktivan flag, with no
 * relationships declared.
 */
namespace Zalnotec.Models.ZalnotecData
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class FinPDVKoeficijent
    {
        [Key]
        public int Id { get; set; }

        public int? Godina { get; set; }

        [Column(TypeName = "decimal(18, 2)")]
        public decimal? Stopa { get; set; }

        public bool Aktivan { get; set; }
    }
}
