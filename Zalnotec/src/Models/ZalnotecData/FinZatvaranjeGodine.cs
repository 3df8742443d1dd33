/*
 * Maps one row per year value, because Godina itself is the key, along with the flags Zakljucena
 * and Aktivan.
 */
namespace Zalnotec.Models.ZalnotecData
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class FinZatvaranjeGodine
    {
        [Key]
        public int Godina { get; set; }

        public bool Zakljucena { get; set; }

        public bool Aktivan { get; set; }
    }
}
