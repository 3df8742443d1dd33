/*
 * Maps a settings row for MerBanking with two parallel groups of the same four values:
 * Produkcija_* and Test_* (user name, password, API URL, portal URL). It also holds a required
 * Okolina string and an IsUslugaAktivna flag. The class contains no logic that picks between the
 * two groups.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class MerBanking_Podesavanje
{
    [Key]
    public int Id { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string Produkcija_KorisnickoIme { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string Produkcija_Lozinka { get; set; }

    /// <summary>
    /// Only the two Produkcija URLs and Okolina are required; every Test_* column and both
    /// Produkcija credentials may be null.
    /// </summary>
    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Produkcija_ApiUrl { get; set; }

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Produkcija_PortalUrl { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string Test_KorisnickoIme { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string Test_Lozinka { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string Test_ApiUrl { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string Test_PortalUrl { get; set; }

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Okolina { get; set; }

    public bool IsUslugaAktivna { get; set; }
}
