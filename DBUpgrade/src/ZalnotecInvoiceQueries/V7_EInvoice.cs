/*
 * Adds user, business-unit and export columns to EraReceived and EraSent, plus the
 * IsEvidentiranKaoNeEracun flag with its response and time on EraSent.
 */
namespace DBUpgrade.ZalnotecInvoiceQueries;

internal class V7_EInvoice
{
    /// <summary>
    /// The NOT NULL bits use named default constraints, so existing rows get 0 and the constraints
    /// have fixed names for later drops. Both tables must already exist.
    /// </summary>
    public const string query = """


                                    ALTER TABLE [EraReceived] ADD [PrimioKorisnikId] varchar(255) NULL;     
                                    ALTER TABLE [EraReceived] ADD [PoslovnaJedinicaOznaka] varchar(255) NULL; 
                                    ALTER TABLE [EraReceived] ADD [IsExportan] bit NOT NULL CONSTRAINT DF_EraReceived_IsExportan DEFAULT 0; 

                                	ALTER TABLE [EraSent] ADD [PoslaoKorisnikId] varchar(255) NULL;
                                    ALTER TABLE [EraSent] ADD [PoslovnaJedinicaOznaka] varchar(255) NULL; 
                                    ALTER TABLE [EraSent] ADD [IsExportan] bit NOT NULL CONSTRAINT DF_EraSent_IsExportan DEFAULT 0;

                                    ALTER TABLE [EraSent] ADD [IsEvidentiranKaoNeEracun] bit NOT NULL CONSTRAINT DF_EraSent_IsEvidentiranKaoNeEracun DEFAULT 0;    
                                    ALTER TABLE [EraSent] ADD [EvidentiranKaoNeEracunOdgovor] varchar(max) NULL;
                                    ALTER TABLE [EraSent] ADD [EvidentiranKaoNeEracunVrijeme] datetime NULL;


                                """;
}
