/*
 * Holds one localization entry by Drzava and Naziv, with an Aktivan flag. LokalizacijaStavke rows
 * carry a LokalizacijaId, but no navigation links the two classes here.
 */
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public class Lokalizacija
    {
        [Key]
        public int Id { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Drzava { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Naziv { get; set; }
        public bool Aktivan { get; set; }
    }
}
