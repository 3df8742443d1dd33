using System;
using System.Collections.Generic;

namespace Zalnotec.Handlers
{
    public class MimeTypeHandler
    {
        // The document kinds the document store accepts (DocumentHandler's file filter).
        private static readonly Dictionary<string, string> mimeTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { ".doc", "application/msword" },
            { ".docx", "application/vnd.openxmlformats-officedocument.wordprocessingml.document" },
            { ".xls", "application/vnd.ms-excel" },
            { ".xlsx", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" },
            { ".pdf", "application/pdf" },
            { ".txt", "text/plain" },
        };

        /// <summary>
        /// The MIME type for a file extension, with or without its dot; unknown ones are
        /// application/octet-stream.
        /// </summary>
        public string GetMimeType(string extension)
        {
            string key = (extension ?? "").StartsWith(".") ? extension : "." + extension;
            return mimeTypes.TryGetValue(key, out string mimeType) ? mimeType : "application/octet-stream";
        }
    }
}
