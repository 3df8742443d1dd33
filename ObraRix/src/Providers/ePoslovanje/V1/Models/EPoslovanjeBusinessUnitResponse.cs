/*
 * Holds the result of a business unit lookup: a list of BusinessUnit, an ErrorResponse, a caught
 * Exception, and isResponseException, which starts as false.
 */
using System;
using System.Collections.Generic;

namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class EPoslovanjeBusinessUnitResponse
    {
        public List<BusinessUnit> businessUnits { get; set; }
        public ErrorResponse errorResponse { get; set; }
        public Exception exception { get; set; }
        public bool isResponseException { get; set; } = false;
    }
}
