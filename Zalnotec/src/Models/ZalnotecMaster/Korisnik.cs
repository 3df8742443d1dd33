/*
 * Entity Framework Core entity for a user keyed by an 11-character Id, with name, email, password
 * hash and salt fields and a Tvrtka_Korisnik collection paired with that type's Korisnik
 * navigation. Unmapped members build display names and hold admin, support and impersonation state
 * that lives only on the loaded instance and is never written to the database.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;


namespace Zalnotec.Models.ZalnotecMaster
{
    public class Korisnik
    {
        /// <summary>
        /// Backing value for isAdmin, unmapped, so it starts false on each instance EF creates.
        /// </summary>
        private bool _isAdmin;

        public Korisnik()
        {
            Tvrtka_Korisnik = new List<Tvrtka_Korisnik>();
        }

        [NotMapped]
        public bool isAdmin
        {
            // MasterAdmin wins: when it is true the getter returns true whatever was set, so
            // setting false only has an effect for users whose MasterAdmin is false.
            get
            {
                if (MasterAdmin)
                {
                    return MasterAdmin;
                }
                else
                {
                    return _isAdmin;
                }
            }
            set { _isAdmin = value; }
        }

        [NotMapped]
        public string fullName
        {
            get
            {
                return Ime + " " + Prezime;
            }
        }

        [NotMapped]
        public string fullNameWithOib
        {
            get
            {
                // For Ime "X" and Prezime "Y" this yields "X Y (" followed by the Id and ")".
                return Ime + " " + Prezime + " (" + Id + ")";
            }
        }

        [NotMapped]
        public bool isSupportUser { get; set; }

        [NotMapped]
        public bool isImpersonationActive { get; set; }


        [Key]
        [StringLength(11)]
        [Unicode(false)]
        public string Id { get; set; }
        [Required]
        [StringLength(50)]
        [Unicode(false)]
        public string Ime { get; set; }
        [Required]
        [StringLength(50)]
        [Unicode(false)]
        public string Prezime { get; set; }
        [Required]
        [StringLength(256)]
        public string Email { get; set; }
        [Required]
        [StringLength(128)]
        public string PasswordHash { get; set; }
        [Required]
        [StringLength(128)]
        public string PasswordSalt { get; set; }
        public byte PaswordFormat { get; set; }
        public bool Aktivan { get; set; }
        public int? Brojac { get; set; }
        public bool MasterAdmin { get; set; }

        [Unicode(false)]
        public string PasswordIDXSaltedHash { get; set; }

        [InverseProperty("Korisnik")]
        public virtual ICollection<Tvrtka_Korisnik> Tvrtka_Korisnik { get; set; }
    }
}
