/*
 * Maps a row keyed by a string ID of at most 10 characters, with a non-Unicode Naziv of up to 50.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Zalnotec.Models.ZalnotecData
{
    public class Proba
    {
        [Key, StringLength(10)]
        public string ID { get; set; }
        [StringLength(50),Unicode(false)]
        public string Naziv { get; set; }
    }
}
