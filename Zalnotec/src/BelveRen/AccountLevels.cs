namespace Zalnotec.BelveRen
{
    /// <summary>
    /// Account level codes held as strings: Administrator "1", Operater "2", Gost "3" and
    /// Prilagodjeno "5". These strings match the level keys used in ZalnotecSolutionRights.
    /// </summary>
    public class AccountLevels
    {
        private string _administrator = "1";
        private string _operater = "2";
        private string _gost = "3";
        private string _prilagodeno = "5";

        /// <summary>
        /// The setters change the codes for this instance only. The level strings written into
        /// ZalnotecSolutionRights stay as they are.
        /// </summary>
        public string Administrator
        {
            get { return _administrator; }
            set { _administrator = value; }
        }

        public string Operater
        {
            get { return _operater; }
            set { _operater = value; }
        }

        public string Gost
        {
            get { return _gost; }
            set { _gost = value; }
        }

        public string Prilagodjeno
        {
            get { return _prilagodeno; }
            set { _prilagodeno = value; }
        }
    }
}
