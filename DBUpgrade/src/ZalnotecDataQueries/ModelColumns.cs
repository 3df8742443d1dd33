/*
 * Holds T-SQL batches as string constants, where each line pairs a COL_LENGTH check with an ALTER
 * TABLE ADD for one column. COL_LENGTH returns NULL when the column is absent, so each statement
 * adds its column only in that case. Running a batch again, or rerunning it after it stopped
 * partway, therefore skips every column already present. COL_LENGTH also returns NULL when the
 * table itself does not exist, so every table a batch names must exist before it runs. The
 * constants hold only SQL text and have no connection or execution logic.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    /// <summary>
    /// The columns that the program's data model maps on tables the steps create, and that no step
    /// here adds: added after the last step, or before step 330 where it sets them, each only where
    /// it is missing.
    /// </summary>
    public class ModelColumns
    {
        /// <summary>The columns V331 (step 330) sets and reads on tables earlier steps create.</summary>
        public const string V331Columns = @"
IF COL_LENGTH('dbo.FinObracunKamataZaglavljePartner', 'ValutaEURId') IS NULL ALTER TABLE [dbo].[FinObracunKamataZaglavljePartner] ADD [ValutaEURId] smallint NULL
IF COL_LENGTH('dbo.FinObracunKamataStavke', 'ValutaEURId') IS NULL ALTER TABLE [dbo].[FinObracunKamataStavke] ADD [ValutaEURId] smallint NULL
IF COL_LENGTH('dbo.FinObracunKamataStavke', 'TecajEUR') IS NULL ALTER TABLE [dbo].[FinObracunKamataStavke] ADD [TecajEUR] decimal(15, 6) NULL
IF COL_LENGTH('dbo.ProtokolTransakcijePlacanja', 'ValutaEURId') IS NULL ALTER TABLE [dbo].[ProtokolTransakcijePlacanja] ADD [ValutaEURId] smallint NULL
IF COL_LENGTH('dbo.TecRazlikeStavke', 'ValutaEURId') IS NULL ALTER TABLE [dbo].[TecRazlikeStavke] ADD [ValutaEURId] smallint NULL
IF COL_LENGTH('dbo.TecRazlikeStavke', 'TecajVrijednostEUR') IS NULL ALTER TABLE [dbo].[TecRazlikeStavke] ADD [TecajVrijednostEUR] decimal(15, 6) NULL
";

        /// <summary>
        /// Nullable columns added here leave existing rows NULL, because no WITH VALUES clause is
        /// given. PrethodnoPlacenoUnosKorisnika is the exception: it is NOT NULL with DEFAULT (0),
        /// so adding it fills every existing ProtokolTransakcijePlacanja row with 0. That column
        /// also gets an unnamed default constraint, whose system-generated name differs between
        /// databases. A later drop of that constraint must look the name up instead of hard-coding
        /// it. NeoporezivoEUR as decimal(15, 2) holds up to 13 integer digits and 2 decimal places.
        /// </summary>
        public const string query = @"
IF COL_LENGTH('dbo.FinObracunKamataZaglavlje', 'VrstaObracuna') IS NULL ALTER TABLE [dbo].[FinObracunKamataZaglavlje] ADD [VrstaObracuna] varchar(350) NULL
IF COL_LENGTH('dbo.Notices', 'Obradjen') IS NULL ALTER TABLE [dbo].[Notices] ADD [Obradjen] bit NULL
IF COL_LENGTH('dbo.PostavkeFinancijsko', 'UnosKrozTemeljnicu') IS NULL ALTER TABLE [dbo].[PostavkeFinancijsko] ADD [UnosKrozTemeljnicu] bit NULL
IF COL_LENGTH('dbo.PostavkeFinancijsko', 'KnjiziNeuravnotezenuTemeljnicu') IS NULL ALTER TABLE [dbo].[PostavkeFinancijsko] ADD [KnjiziNeuravnotezenuTemeljnicu] bit NULL
IF COL_LENGTH('dbo.PostavkeFinancijsko', 'DokumentUvozRobnogId') IS NULL ALTER TABLE [dbo].[PostavkeFinancijsko] ADD [DokumentUvozRobnogId] smallint NULL
IF COL_LENGTH('dbo.PostavkeFinancijsko', 'PrijenosMjestaTroskaIzOstalih') IS NULL ALTER TABLE [dbo].[PostavkeFinancijsko] ADD [PrijenosMjestaTroskaIzOstalih] bit NULL
IF COL_LENGTH('dbo.PostavkeFinancijsko', 'UnosDuplogOiba') IS NULL ALTER TABLE [dbo].[PostavkeFinancijsko] ADD [UnosDuplogOiba] bit NULL
IF COL_LENGTH('dbo.PostavkeFinancijsko', 'IspisKnjizenjePo') IS NULL ALTER TABLE [dbo].[PostavkeFinancijsko] ADD [IspisKnjizenjePo] varchar(250) NULL
IF COL_LENGTH('dbo.PostavkeFinancijsko', 'JezikIspisa') IS NULL ALTER TABLE [dbo].[PostavkeFinancijsko] ADD [JezikIspisa] varchar(250) NULL
IF COL_LENGTH('dbo.PostavkeFinancijsko', 'ZabranaKnjizenjaTroznamenkastihKonta') IS NULL ALTER TABLE [dbo].[PostavkeFinancijsko] ADD [ZabranaKnjizenjaTroznamenkastihKonta] bit NULL
IF COL_LENGTH('dbo.PostavkeFinancijsko', 'RucniUnosBrojevaURAIRA') IS NULL ALTER TABLE [dbo].[PostavkeFinancijsko] ADD [RucniUnosBrojevaURAIRA] bit NULL
IF COL_LENGTH('dbo.PostavkeFinancijsko', 'ZadnjaSifraPartnera') IS NULL ALTER TABLE [dbo].[PostavkeFinancijsko] ADD [ZadnjaSifraPartnera] varchar(50) NULL
IF COL_LENGTH('dbo.PostavkeFinancijsko', 'InkasatorBlagajna') IS NULL ALTER TABLE [dbo].[PostavkeFinancijsko] ADD [InkasatorBlagajna] bit NULL
IF COL_LENGTH('dbo.PostavkeFinancijsko', 'PitajAkoNijeURavnoteziPrijeKnjizenja') IS NULL ALTER TABLE [dbo].[PostavkeFinancijsko] ADD [PitajAkoNijeURavnoteziPrijeKnjizenja] bit NULL
IF COL_LENGTH('dbo.PostavkeFinancijsko', 'DatumPdvMozeBitiVeciOdTemeljnice') IS NULL ALTER TABLE [dbo].[PostavkeFinancijsko] ADD [DatumPdvMozeBitiVeciOdTemeljnice] bit NULL
IF COL_LENGTH('dbo.PostavkeFinancijsko', 'DeviznaProtukonta') IS NULL ALTER TABLE [dbo].[PostavkeFinancijsko] ADD [DeviznaProtukonta] bit NULL
IF COL_LENGTH('dbo.PostavkeFinancijsko', 'Euro') IS NULL ALTER TABLE [dbo].[PostavkeFinancijsko] ADD [Euro] bit NULL
IF COL_LENGTH('dbo.KontoPozicijaPDV', 'PDVObrazac') IS NULL ALTER TABLE [dbo].[KontoPozicijaPDV] ADD [PDVObrazac] bit NULL
IF COL_LENGTH('dbo.ProtokolDokumentStatus', 'OdKorisnikaText') IS NULL ALTER TABLE [dbo].[ProtokolDokumentStatus] ADD [OdKorisnikaText] varchar(300) NULL
IF COL_LENGTH('dbo.ProtokolDokumentStatus', 'ZaKorisnikaText') IS NULL ALTER TABLE [dbo].[ProtokolDokumentStatus] ADD [ZaKorisnikaText] varchar(300) NULL
IF COL_LENGTH('dbo.ProtokolTransakcijePlacanja', 'PrethodnoPlacenoUnosKorisnika') IS NULL ALTER TABLE [dbo].[ProtokolTransakcijePlacanja] ADD [PrethodnoPlacenoUnosKorisnika] bit NOT NULL DEFAULT (0)
IF COL_LENGTH('dbo.ProtokolTransakcijePlacanja', 'SepaDatotekaNaziv') IS NULL ALTER TABLE [dbo].[ProtokolTransakcijePlacanja] ADD [SepaDatotekaNaziv] varchar(250) NULL
IF COL_LENGTH('dbo.RazradaPorezaURANaplacenaReal', 'NeoporezivoEUR') IS NULL ALTER TABLE [dbo].[RazradaPorezaURANaplacenaReal] ADD [NeoporezivoEUR] decimal(15, 2) NULL
";
    }
}
