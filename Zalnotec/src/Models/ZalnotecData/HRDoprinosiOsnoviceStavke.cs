using System.ComponentModel.DataAnnotations;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// One line of a contribution base (HRDoprinosiOsnovice). Only the key is mapped: nothing in the program reads or writes its other columns.
/// </summary>
public class HRDoprinosiOsnoviceStavke
{
    [Key]
    public int Id { get; set; }
}
