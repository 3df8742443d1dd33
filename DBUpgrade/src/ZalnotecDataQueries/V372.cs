/*
 * Adds three nullable columns to eRacun_Dostavljen: an int status id, a 255-character status name
 * and a 3000-character reject reason.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V372
    {
        public const string query = @"

    ALTER TABLE eRacun_Dostavljen ADD MerDocumentProcessStatusId int NULL;
    ALTER TABLE eRacun_Dostavljen ADD MerDocumentProcessStatusName VARCHAR(255) NULL;    
    ALTER TABLE eRacun_Dostavljen ADD MerRejectReason VARCHAR(3000) NULL;

";
    }
}
