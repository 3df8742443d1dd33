/*
 * Entity Framework Core entity for a report settings row keyed by ID: CodeApp, CodeModule and
 * CodeNr are varchar columns of at most three characters each, Title and GrupaOriginalniNaziv take
 * up to 350, and Aktivan and Grupa are required flags while Prikazi and NemaPrava are nullable and
 * can be absent as well as true or false.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class ReportSettings
{
    [Key]
    public int ID { get; set; }

    [StringLength(3)]
    [Unicode(false)]
    public string CodeApp { get; set; }

    [StringLength(3)]
    [Unicode(false)]
    public string CodeModule { get; set; }

    [StringLength(3)]
    [Unicode(false)]
    public string CodeNr { get; set; }

    [StringLength(350)]
    [Unicode(false)]
    public string Title { get; set; }

    [StringLength(350)]
    [Unicode(false)]
    public string GrupaOriginalniNaziv { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string KorisnikId { get; set; }

    public bool Aktivan { get; set; }

    public bool Grupa { get; set; }

    public bool? Prikazi { get; set; }

    public bool? NemaPrava { get; set; }
}
