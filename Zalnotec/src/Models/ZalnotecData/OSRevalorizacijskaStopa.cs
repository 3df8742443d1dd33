/*
 * EF Core entity holding one rate per row, keyed by an int Id. Month and year are stored as
 * separate nullable ints that nothing here limits to a valid range.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public class OSRevalorizacijskaStopa
    {
        [Key]
        public int Id { get; set; }
        public int? Mjesec { get; set; }
        public int? Godina { get; set; }
        [Column(TypeName = "numeric(18, 2)")]
        public decimal? Stopa { get; set; }
        public bool Aktivan { get; set; }
    }
}
