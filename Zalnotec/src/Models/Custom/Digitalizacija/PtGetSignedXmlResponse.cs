/*
 * Returns a signed XML document as a string with its visualization text and UBL document type,
 * plus a success flag and error message.
 */
using ObraRix.Common.Enums;

namespace Zalnotec.Models.Custom.Digitalizacija
{
    public class PtGetSignedXmlResponse
    {
        public bool IsSuccess { get; set; }
        
        public string ErrorMessage { get; set; }
        
        public string XmlString { get; set; }

        public string DocumentVisualization { get; set; }

        public UblDocumentTypeEnum DocumentType { get; set; }
    }
}
