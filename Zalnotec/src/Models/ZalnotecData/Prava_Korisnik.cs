/*
 * Maps a user account row with names, an email address and a stored password hash and salt. The
 * unique index on Email makes the database reject a second row with the same address when changes
 * are saved.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    [Index("Email",Name = "IX_Korisnik_Email",IsUnique = true)]
    public class Prava_Korisnik
    {
        [Key] 
        public int Id { get; set; }

        [Required, StringLength(50),Unicode(false)] 
        public string Ime { get; set; }

        [Required, StringLength(50),Unicode(false)] 
        public string Prezime { get; set; }

        [Required, StringLength(256)] 
        public string Email { get; set; }

        [Required, StringLength(128)] 
        public string PasswordHash { get; set; }

        [Required, StringLength(128)] 
        public string PasswordSalt { get; set; }

        /// <summary>
        /// Stored as a byte, so it holds values from 0 through 255.
        /// </summary>
        public byte PaswordFormat { get; set; }

        public bool Aktivan { get; set; }
       
    }
}
