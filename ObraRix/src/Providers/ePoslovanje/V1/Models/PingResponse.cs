/*
 * Holds a service status reply: a status string and a message.
 */
namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class PingResponse
    {
        public string status { get; set; }
        public string message { get; set; }
    }
}
