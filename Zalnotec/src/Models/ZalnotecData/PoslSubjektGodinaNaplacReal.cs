/*
 * Maps a table of a year with a start month and an optional end month. The class imposes no range
 * on either value.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class PoslSubjektGodinaNaplacReal
{
    [Key]
    public int ID { get; set; }

    public int Godina { get; set; }

    public int OdMjeseca { get; set; }

    public int? DoMjeseca { get; set; }
}
