/*
 * Holds a code and name pair; the constructor takes the code first, then the name.
 */
namespace Zalnotec.Models.Custom.CustomData
{
    public class PodrucjaDjelatnosti
    {
        public string Oznaka { get; set; }
        public string Naziv { get; set; }
        public PodrucjaDjelatnosti(string oznaka, string naziv)
        {
            Naziv = naziv;
            Oznaka = oznaka;
        }
    }
}
