/*
 * Holds one bit-depth option as an integer value and its display name.
 */
namespace Zalnotec.Models.Custom.Scanner.NAPS;

public class ScannerBitDepth
{
    public int Value { get; set; }
    public string Name { get; set; }
}
