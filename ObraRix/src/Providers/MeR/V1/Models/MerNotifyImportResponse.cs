/*
 * Bundles a notify-import result with an ErrorResponse error body, an Exception, and an
 * isResponseException flag starting false.
 */
using System;

namespace ObraRix.Providers.MeR.V1.Models
{
    public class MerNotifyImportResponse
    {
        public NotifyImportResponse notifyImportResponse { get; set; }
        public ErrorResponse errorResponse { get; set; }

        public Exception exception { get; set; }

        public bool isResponseException { get; set; } = false;
    }
}
