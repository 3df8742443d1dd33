/*
 * Bundles an update-document-process-status result, held in updateDokumentProcessStatus, with an
 * ErrorResponse error body, an Exception, and an isResponseException flag starting false.
 */
using System;

namespace ObraRix.Providers.MeR.V1.Models
{
    public class MerUpdateDokumentProcessStatusResponse
    {
        public UpdateDokumentProcessStatusResponse updateDokumentProcessStatus { get; set; }
        public ErrorResponse errorResponse { get; set; }

        public Exception exception { get; set; }

        public bool isResponseException { get; set; } = false;
    }
}
