/*
 * Holds the SQL that adds a NOT NULL bit flag to EraReceived, filling existing and new rows with
 * 0.
 */
namespace DBUpgrade.ZalnotecInvoiceQueries
{
    class V10_EInvoice
    {
        public const string query = @"

ALTER TABLE [EraReceived]
ADD [IsZaTransferUProtokolBezLikvidacije] bit NOT NULL
    CONSTRAINT DF_EraReceived_IsZaTransferUProtokolBezLikvidacije DEFAULT 0;

";

       

    }
}
