/*
 * Maps one Apoen value tied to a Valuta row through the required Valuta_Id. The row shows up in
 * that Valuta's ValutaApoen collection, and since Apoen is short, values above 32767 cannot be
 * stored.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class ValutaApoen
{
    [Key]
    public short Id { get; set; }

    public short Valuta_Id { get; set; }

    public short Apoen { get; set; }

    public bool Aktivan { get; set; }

    [ForeignKey("Valuta_Id")]
    [InverseProperty("ValutaApoen")]
    public virtual Valuta Valuta { get; set; }
}
