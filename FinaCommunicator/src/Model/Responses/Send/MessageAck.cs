/*
 * Acknowledgement shared by every send response, linking a message ID to its ack ID, type, status
 * codes and text.
 */
namespace FinaCommunicator.Model.Responses.Send
{
    public class MessageAck
    {
        public string MessageID { get; set; }
        public string MessageAckID { get; set; }
        public string MessageType { get; set; }
        public int AckStatus { get; set; }
        public int AckStatusCode { get; set; }
        public string AckStatusText { get; set; }
    }
}
