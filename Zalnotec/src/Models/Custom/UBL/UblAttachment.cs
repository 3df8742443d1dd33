/*
 * Holds an attachment's name, extension and raw bytes, plus a checked flag.
 */
namespace Zalnotec.Models.Custom.UBL;

internal class UblAttachment
{
    public bool IsCheckedExp { get; set; }
    public string Name { get; set; }
    public string Extension { get; set; }
    public byte[] Payload { get; set; }
}
