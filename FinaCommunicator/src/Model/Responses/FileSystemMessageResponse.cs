/*
 * Response pairing a file location with a text message about that file.
 */
namespace FinaCommunicator.Model.Responses
{
    public class FileSystemMessageResponse
    {
        public string FileLocation { get; set; }
        public string Message { get; set; }
    }
}
