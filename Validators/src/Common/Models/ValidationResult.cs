using System;
using System.Collections.Generic;

namespace Validators.Common.Models
{
    public class ValidationResult
    {
        /// <summary>
        /// Indikator da li je objekt validan
        /// </summary>
        public bool isValid { get; set; }

        /// <summary>
        /// Lista poruka o grešci
        /// </summary>
        public List<string> errors { get; set; }

        /// <summary>
        /// Lista internih poruka o grešci.
        /// </summary>
        public List<string> internalErrors { get; set; }

        /// <summary>
        /// Indikator da je u pozivu nastala neočekivana greška.
        /// </summary>
        public bool isExceptionDetected { get; set; }

        /// <summary>
        /// Nastala greška.
        /// </summary>
        public Exception? exception { get; set; }

        /// <summary>
        /// Leaves both lists null and isValid false, so callers using this constructor must fill
        /// errors and internalErrors before reading them.
        /// </summary>
        public ValidationResult() {}

        /// <summary>
        /// An exception result is invalid with empty error lists; the cause is carried only in
        /// exception, not as an error message.
        /// </summary>
        public ValidationResult(Exception ex)
        {
            isValid = false;
            errors = new List<string>();
            internalErrors = new List<string>();
            isExceptionDetected = true;
            exception = ex;
        }

        /// <summary>
        /// A single-message failure: invalid, no exception flagged, and errors holds exactly that
        /// one message.
        /// </summary>
        public ValidationResult(string errorMessage)
        {
            isValid = false;
            errors = new List<string> { errorMessage };
            internalErrors = new List<string>();
            isExceptionDetected = false;
            exception = null;
        }
    }
}
