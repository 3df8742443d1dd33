/*
 * Carries the outcome of one validation: a validity flag, two error lists and any captured
 * exception. The two argument constructors build failure results, while the parameterless one
 * leaves every member at its default.
 */
using System;
using System.Collections.Generic;

namespace Validators.UBL.V21.Models.Custom
{
    public class ValidationResult
    {
        /// <summary>
        /// Leaves isValid false and both lists null, so a caller must create the lists before
        /// adding errors.
        /// </summary>
        public ValidationResult()
        {

        }

        /// <summary>
        /// Marks an exception failure: both lists start empty, not null, and the exception is kept
        /// for the caller.
        /// </summary>
        public ValidationResult(Exception ex)
        {
            isValid = false;
            errors = new List<string>();
            internalErrors = new List<string>();
            isExceptionDetected = true;
            exception = ex;
        }

        public ValidationResult(string errorMessage)
        {
            this.isValid = false;
            this.errors = new List<string>
            {
                errorMessage,
            };
            this.internalErrors = new List<string>();
            this.isExceptionDetected = false;
            this.exception = null;
        }

        public bool isValid { get; set; }
        public List<string> errors { get; set; }
        public List<string> internalErrors { get; set; }
        public bool isExceptionDetected { get; set; }
        public Exception exception { get; set; }
    }
}
