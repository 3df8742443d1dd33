/*
 * Holds a validation reply as a list of error strings in Errors.
 */
using System.Collections.Generic;

namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class DocumentValidateResponse
    {
        public List<string> Errors { get; set; }
    }
}
