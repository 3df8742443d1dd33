/*
 * Response holding one text message, serializable by XmlHandler like the other responses.
 */
namespace FinaCommunicator.Model.Responses
{
    public class DisplayMessageResponse
    {
        public string Message { get; set; }
    }
}
