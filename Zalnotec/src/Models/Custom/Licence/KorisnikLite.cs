/*
 * A light user record with id, two name parts and an email, plus two read-only display strings
 * built from them on each read.
 */
namespace Zalnotec.Models.Custom.Licence
{
    public class KorisnikLite
    {
        public string Id { get; set; }
        public string Ime { get; set; }
        public string Prezime { get; set; }
        public string Email { get;  set; }

        public string fullName
        {
            get { return this.Ime + " " + this.Prezime; }
        }
        /// <summary>
        /// With Ime "A", Prezime "B" and Id "7" this yields "A B (7)"; a null part is joined as
        /// empty text.
        /// </summary>
        public string fullNameWithOib
        {
            get { return this.Ime + " " + this.Prezime + " (" + this.Id + ")"; }
        }
    }
}
