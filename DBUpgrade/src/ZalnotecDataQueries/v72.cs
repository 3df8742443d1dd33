/*
 * Replaces constraint IBAN on PartnerRacun with IBAN_unique over Partner_Id, IBAN, Aktivan and
 * DatumBrisanja, and first adds DatumBrisanja if it is missing. Each step is guarded, so a rerun
 * skips the steps already done.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
  public  class V72
    {


        /// <summary>
        /// A UNIQUE constraint treats NULLs as equal. Two rows with the same partner, IBAN and
        /// Aktivan that both lack DatumBrisanja therefore conflict.
        /// </summary>
        public const string query = @"IF  EXISTS (SELECT * FROM sys.indexes WHERE object_id = OBJECT_ID(N'[dbo].[PartnerRacun]') AND name = N'IBAN')
ALTER TABLE [dbo].[PartnerRacun] DROP CONSTRAINT [IBAN]

IF NOT EXISTS(SELECT *
          FROM   INFORMATION_SCHEMA.COLUMNS
          WHERE  TABLE_NAME = 'PartnerRacun'
                 AND COLUMN_NAME = 'DatumBrisanja') 
ALTER TABLE PartnerRacun add DatumBrisanja datetime null

IF NOT EXISTS (SELECT * FROM sys.indexes WHERE object_id = OBJECT_ID(N'[dbo].[PartnerRacun]') AND name = N'IBAN_unique')
ALTER TABLE dbo.PartnerRacun
  ADD CONSTRAINT IBAN_unique UNIQUE (Partner_Id, IBAN, Aktivan,DatumBrisanja)
        ";
    }
}
