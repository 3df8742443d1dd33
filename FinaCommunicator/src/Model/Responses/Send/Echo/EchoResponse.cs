/*
 * Echo result: the service acknowledgement plus the echoed text held in EchoData.
 */
namespace FinaCommunicator.Model.Responses.Send.Echo
{
    public class EchoResponse
    {
        public MessageAck MessageAck { get; set; }
        public EchoData EchoData { get; set; }
    }

    public class EchoData
    {
        public string Echo { get; set; }
    }
}
