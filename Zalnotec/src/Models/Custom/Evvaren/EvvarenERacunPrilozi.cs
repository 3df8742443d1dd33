/*
 * Describes one file attached to a document, located by warehouse code, document code, number and
 * year, with the file's name, extension, type and MIME type.
 */
namespace Zalnotec.Models.Custom.Evvaren
{
    public class EvvarenERacunPrilozi
    {
        public int ID { get; set; }
        public string SkladisteOznaka { get; set; }
        public string DokumentOznaka { get; set; }
        public string DokumentBroj { get; set; }
        public string DokumentGodina { get; set; }
        public string DatotekaNaziv { get; set; }
        public string DatotekaEkstenzija { get; set; }
        public string DatotekaTip { get; set; }
        public string DatotekaMIMEType { get; set; }
    }
}
