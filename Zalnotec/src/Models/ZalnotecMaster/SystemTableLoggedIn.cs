/*
 * EF Core entity storing one row per entry with a profile identifier, a timestamp, a user ID, a
 * CPU ID, a mail address, an application ID and PC information. Every string is required,
 * non-Unicode and capped in length, with caps from 50 to 500 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecMaster
{
    public class SystemTableLoggedIn
    {
        /// <summary>
        /// An int key, so by EF Core convention the database generates it on insert.
        /// </summary>
        [Key]
        public int Id { get; set; }

        [Required]
        [StringLength(500)]
        [Unicode(false)]
        public string ProfileIdentificator { get; set; }

        /// <summary>
        /// Mapped to the datetime column type rather than to the provider's default type for
        /// DateTime.
        /// </summary>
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

        [Required]
        [StringLength(300)]
        [Unicode(false)]
        public string PCInfo { get; set; }
    }
}
