/*
 * Maps a header row with an active flag and a description of up to 200 characters. Required keeps
 * the description column non-null even though the C# type is string?.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Zalnotec.Models.ZalnotecData
{
    public class PraviloRazradaZaglavlje
    {
        [Key]
        public int Id { get; set; }
        [Required, StringLength(200),Unicode(false)]
        public string? Opis { get; set; }
        public bool Aktivan { get; set; }
    }
}
