/*
 * Adds a nullable PoslovnaJedinicaKupcaOznaka to EraSent; existing rows read NULL.
 */
namespace DBUpgrade.ZalnotecInvoiceQueries;

internal class V8_EInvoice
{
    public const string query = """


                                    ALTER TABLE [EraSent] ADD [PoslovnaJedinicaKupcaOznaka] varchar(255) NULL; 


                                """;
}
