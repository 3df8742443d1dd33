/*
 * Records one occupational-medicine check for a worker and links the worker, the medical
 * institution and the check type, all of them required. Validity has a required start and an
 * optional end, and the time of the check is optional.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class KadDjelatnikLijecnickiPregled
{
    [Key]
    public int Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? VrijemePregleda { get; set; }

    /// <summary>
    /// This is non-nullable, so an unset value is DateTime.MinValue, which lies before the 1753
    /// lower bound of the SQL Server datetime type and cannot be saved.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime VrijediOd { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? VrijediDo { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string? Napomena { get; set; }

    public int MedicinaRadaUstanova_Id { get; set; }

    public int MedicinaRadaPregledTip_Id { get; set; }

    public int KadDjelatnik_Id { get; set; }

    [ForeignKey("KadDjelatnik_Id")]
    [InverseProperty("KadDjelatnikLijecnickiPregled")]
    public virtual KadDjelatnik KadDjelatnik { get; set; } = null!;

    [ForeignKey("MedicinaRadaPregledTip_Id")]
    [InverseProperty("KadDjelatnikLijecnickiPregled")]
    public virtual MedicinaRadaPregledTip MedicinaRadaPregledTip { get; set; } = null!;

    [ForeignKey("MedicinaRadaUstanova_Id")]
    [InverseProperty("KadDjelatnikLijecnickiPregled")]
    public virtual MedicinaRadaUstanova MedicinaRadaUstanova { get; set; } = null!;
}
