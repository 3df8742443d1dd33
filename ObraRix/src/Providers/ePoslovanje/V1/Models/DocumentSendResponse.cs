/*
 * Holds the reply to sending a document: the assigned int id, the insert time and a message.
 */
using System;

namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class DocumentSendResponse
    {
        public int id { get; set; }
        public DateTime insertedOn { get; set; }
        public string message { get; set; }
    }
}
