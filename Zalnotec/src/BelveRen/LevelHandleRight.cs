/*
 * Holds one level's access, read and write flags for a right, keyed by a LevelId string that
 * ZalnotecRight matches exactly when looking up rules.
 */
namespace Zalnotec.BelveRen
{
    public class LevelHandleRight
    {
        public string LevelId { get; set; }
        public bool Access { get; set; }
        public bool Read { get; set; }
        public bool Write { get; set; }

        public LevelHandleRight(string levelID, bool access, bool read, bool write)
        {
            LevelId = levelID;
            Access = access;
            Read = read;
            Write = write;
        }

        public LevelHandleRight()
        {

        }
    }
}
