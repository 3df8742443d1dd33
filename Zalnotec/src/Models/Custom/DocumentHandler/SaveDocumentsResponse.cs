/*
 * Reports the outcome of saving a document, with separate flags for general error, cancellation
 * and validation error, plus a reference, database id and file name.
 */
using System.IO;

namespace Zalnotec.Models.Custom.DocumentHandler
{
    public class SaveDocumentsResponse
    {
        public bool IsGeneralError { get; set; }
        public string GeneralErrorDescription { get; set; }

        public bool IsOperationCancelled { get; set; }

        public bool IsValidationError { get; set; }
        public string ValidationErrorDescription { get; set; }

        public bool IsSuccess { get; set; }

        public string Reference { get; set; }
        public string DatabaseId { get; set; }

        public string OriginalFileName { get; set; }
        /// <summary>
        /// Computed from OriginalFileName on each read, e.g. "report.final.pdf" gives
        /// "report.final"; a null name gives null.
        /// </summary>
        public string OriginalFileNameWithoutExtension => Path.GetFileNameWithoutExtension(OriginalFileName);
    }
}
