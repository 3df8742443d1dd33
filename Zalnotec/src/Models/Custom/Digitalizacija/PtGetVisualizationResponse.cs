/*
 * Returns a document visualization as Base64 text with its file extension, plus success and error
 * fields.
 */
namespace Zalnotec.Models.Custom.Digitalizacija
{
    public class PtGetVisualizationResponse
    {
        public bool IsSuccess { get; set; }
        public string ErrorMessage { get; set; }
        
        public string Base64VisualizationString { get; set; }
        public string VisualizationExtension { get; set; }
    }
}
