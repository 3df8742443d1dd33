/*
 * Holds the result of a visualization call: the reply in pdfResponse, an ErrorResponse, a caught
 * Exception, and isResponseException, which starts as false.
 */
using System;

namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class EPoslovanjeDocumentVisualizationResponse
    {
        public DocumentVisualizationResponse pdfResponse { get; set; }
        public ErrorResponse errorResponse { get; set; }
        public Exception exception { get; set; }
        public bool isResponseException { get; set; } = false;
    }
}
