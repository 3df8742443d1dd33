/*
 * Holds one file entry: a title for it and its location.
 */
namespace Zalnotec.Models.Custom.Scanner.NAPS
{
    public class ScannerFile
    {
        public string Title { get; set; }
        public string Location { get; set; }
    }
}
