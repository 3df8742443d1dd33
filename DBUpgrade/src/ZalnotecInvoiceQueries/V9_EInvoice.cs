/*
 * Adds a NOT NULL IsKopija flag to EraSent and EraReceived; the named default constraints set
 * existing rows to 0.
 */
namespace DBUpgrade.ZalnotecInvoiceQueries;

internal class V9_EInvoice
{
    public const string query = """


                                ALTER TABLE [EraSent]
                                ADD [IsKopija] bit NOT NULL
                                    CONSTRAINT DF_EraSent_IsKopija DEFAULT 0;

                                ALTER TABLE [EraReceived]
                                ADD [IsKopija] bit NOT NULL
                                    CONSTRAINT DF_EraReceived_IsKopija DEFAULT 0;


                                """;
}
