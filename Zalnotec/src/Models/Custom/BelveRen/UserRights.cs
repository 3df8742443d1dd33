/*
 * Holds four boolean flags: permission to read, write and access, and whether the program runs
 * read-only.
 */
namespace Zalnotec.Models.Custom.BelveRen
{
    public class UserRights
    {
        public bool isReadAllowed { get; set; }
        public bool isWriteAllowed { get; set; }
        public bool isAccessAllowed { get; set; }

        public bool isProgramInReadOnlyMode { get; set; }
    }


}
