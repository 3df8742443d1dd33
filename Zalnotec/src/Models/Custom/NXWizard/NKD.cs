/*
 * Holds one classification entry: a numeric id, a code and a title.
 */
namespace Zalnotec.Models.Custom.NXWizard
{
    public class NKD
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Title { get; set; }
    }
}
