/*
 * Entity Framework Core entity in which every column is required: ProfileIdentificator, UserId,
 * CPUId, UserMail and AppId are varchar text with maximum lengths of 500, 100, 100, 300 and 50,
 * and DateLogged is a non-nullable datetime.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class SystemTableLoggedIn
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(500)]
    [Unicode(false)]
    public string ProfileIdentificator { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime DateLogged { get; set; }

    [Required]
    [StringLength(100)]
    [Unicode(false)]
    public string UserId { get; set; }

    [Required]
    [StringLength(100)]
    [Unicode(false)]
    public string CPUId { get; set; }

    [Required]
    [StringLength(300)]
    [Unicode(false)]
    public string UserMail { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string AppId { get; set; }
}
