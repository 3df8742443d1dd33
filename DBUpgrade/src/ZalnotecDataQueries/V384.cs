/*
 * Inserts three PozicijaPdv rows in group VII at positions 1 to 3, with no end date. UNION ALL
 * keeps all three rows, and with no existence check each run adds them again.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V384
    {
        public const string query = @"

    INSERT INTO [dbo].[PozicijaPdv] ([Opis],[GrupaPdv],[PozicijaPdv],[NacinObracuna],[DatumStart],[DatumKraj],[Aktivan],[uUpotrebi],[PripadaObrascu],[KnjigaUra])
    SELECT	   N'DONACIJE HRANE PO STOPI 5%',N'VII', 1,NULL,N'2026-01-01',NULL, 1,1,1,0 
    UNION ALL
    SELECT	   N'DONACIJE HRANE PO STOPI 13%',N'VII', 2,NULL,N'2026-01-01',NULL, 1,1,1,0
    UNION ALL
    SELECT	   N'DONACIJE HRANE PO STOPI 25%',N'VII', 3,NULL,N'2026-01-01',NULL, 1,1,1,0

        ";
    }
}
