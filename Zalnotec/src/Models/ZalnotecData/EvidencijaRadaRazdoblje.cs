/*
 * Maps a period row of Mjesec and Godina integers with an active flag; the entity does not check
 * their ranges.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zalnotec.Enums.Logs;

namespace Zalnotec.Models.ZalnotecData
{
    public class EvidencijaRadaRazdoblje
    {
        [Key]
        public int Id { get; set; }
        public int Mjesec { get; set; }
        public int Godina { get; set; }
        public bool Aktivan { get; set; }
    }
}
