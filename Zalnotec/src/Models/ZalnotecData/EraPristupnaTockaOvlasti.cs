using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// Permission flags of one access point; three independent booleans, each defaulting to false.
/// </summary>
public class EraPristupnaTockaOvlasti
{
    /// <summary>
    /// Primary key of the permission row.
    /// </summary>
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// Pristupna točka može primati UBL dokumente, ukoliko je ovo true vrijednost
    /// </summary>
    public bool OvlastenjeZaPrimanjeUblDokumenata { get; set; }

    /// <summary>
    /// Pristupna točka može provoditi fiskalizacijske usluge,
    /// ukoliko je ovo true vrijednost
    /// </summary>
    public bool OvlastenjeZaFiskalizacijskeUsluge { get; set; }

    /// <summary>
    /// Pristupna točka ima pravo slati UBL dokumente
    /// ukoliko je ovo true vrijednost
    /// </summary>
    public bool OvlastenjeZaSlanjeUblDokumenata { get; set; }

    /// <summary>
    /// Required foreign key, non-nullable, so every permission row must belong to an access point.
    /// </summary>
    public int EraPristupnaTocka_Id { get; set; }

    /// <summary>
    /// Pairs with EraPristupnaTocka.EraPristupnaTockaOvlasti.
    /// </summary>
    [ForeignKey("EraPristupnaTocka_Id")]
    [InverseProperty("EraPristupnaTockaOvlasti")]
    public virtual EraPristupnaTocka EraPristupnaTocka { get; set; }
}
