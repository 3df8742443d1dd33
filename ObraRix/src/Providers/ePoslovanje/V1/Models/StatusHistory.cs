/*
 * One entry in a document's status history: its time, an int status with its text, a note, and
 * partialPaymentAmount as a double.
 */
using System;

namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class StatusHistory
    {
        public DateTime createdOn {get;set;}
        public int status {get;set;}
        public string statusText {get;set;}
        public double partialPaymentAmount {get;set;}
        public string note {get;set;}
    }
}
