/*
 * Describes one variable with a code, a name, a PoreznaVarijabla value, a description and an
 * integer Aktivan flag.
 */
namespace Zalnotec.Models.Custom.NXWizard
{
    public class PraviloKnjizenjaVarijable
    {
        public int Id { get; set; }
        public string SifraVarijable { get; set; }
        public string Naziv { get; set; }
        public string PoreznaVarijabla { get; set; }
        public string Opis { get; set; }
        public int Aktivan { get; set; }
    }
}
