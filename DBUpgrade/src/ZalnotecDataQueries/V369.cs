/*
 * Adds a nullable int ArhivskaGodina_Id, as V368 does, to four more tables with one ALTER each,
 * leaving existing rows NULL.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V369
    {
        public const string query = @"

ALTER TABLE [BlagajnaStavke] ADD [ArhivskaGodina_Id] [int] NULL
ALTER TABLE [FinObracunKamataZaglavlje] ADD [ArhivskaGodina_Id] [int] NULL
ALTER TABLE [ProtokolIzvod] ADD [ArhivskaGodina_Id] [int] NULL
ALTER TABLE [TransparentnostZaglavlje] ADD [ArhivskaGodina_Id] [int] NULL


";
    }
}
