/*
 * Carries one account's rights on one option code as three flags. The six-argument constructor
 * takes access, read and write in that order and stores accountTypeID into AccountID. The empty
 * constructor leaves the strings null and the flags false.
 */
namespace Zalnotec.BelveRen
{
    public class RightsClass
    {
        public string TypeOfAccount { get; set; }
        public int AccountID { get; set; }
        public string SpecificOptionCode { get; set; }

        public bool Access { get; set; }
        public bool Read { get; set; }
        public bool Write { get; set; }

        public RightsClass()
        {

        }

        public RightsClass(int accountTypeID, string typeOfAccount, string specificOptionCode, bool access, bool read, bool write)
        {
            AccountID = accountTypeID;
            TypeOfAccount = typeOfAccount;
            SpecificOptionCode = specificOptionCode;
            Read = read;
            Write = write;
            Access = access;
        }
    }
}
