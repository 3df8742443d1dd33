/*
 * Outcome of a database creation: isSuccess starts false, and errorLog holds the details.
 */
namespace Zalnotec.Models.Custom.NXWizard
{
    public class DatabaseCreateResult
    {
        public bool isSuccess { get; set; } = false;
        public string errorLog { get; set; }
    }
}
