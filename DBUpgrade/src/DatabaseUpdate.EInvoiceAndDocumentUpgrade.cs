/*
 * Brings a SQL Server database's schema up to a target version one numbered step at a time, on two
 * separate schema tracks that each keep their counter in the SystemVerzija row whose ID is
 * 'verzija'. Each method reads that counter and then loops: the switch runs the step for the
 * current value, the counter is incremented, and the new value is written back before the next
 * step. Both methods write the shared db_version field, and their catch blocks read it to report
 * which step failed. Later steps depend on earlier ones, because their foreign keys refer to
 * tables created by lower-numbered cases.
 */
using System;
using System.Data.SqlClient;

#pragma warning disable CS8603

namespace DBUpgrade
{
    partial class DatabaseUpdate
    {
        /// <summary>
        /// Upgrades the e-invoice tables from the stored version up to EXE_VERSION_EINVOICE. It
        /// returns true when done, or false with a message in error when any step or version write
        /// throws. The connection is opened inside, so it must arrive closed, because
        /// SqlConnection.Open throws if the connection is already open.
        /// </summary>
        private bool RunDatabaseEInvoiceUpgrade(SqlConnection sqlConn, out string error)
        {
            // An out parameter must be assigned on every path, and the empty string here is what a
            // successful run leaves in error.
            error = "";

            try
            {
                // The USE prefix switches the session to databaseName. Every later command reuses
                // this command object and connection, so all schema steps and version writes below
                // also run in that database.
                using (var myCommand = new SqlCommand($"USE {databaseName} SELECT  DatabaseVersion FROM SystemVerzija where ID = 'verzija' ", sqlConn))
                {
                    myCommand.Connection.Open();
                    // The timeout is in seconds and applies to each execution that follows, which
                    // gives long-running schema changes room to finish.
                    myCommand.CommandTimeout = 150000;

                    // 0 is passed to the helper as the fallback. When the result is 0, the loop
                    // starts at case 0, which creates the version row.
                    db_version = DBHelper.ConvertDBValueToInt32(myCommand.ExecuteScalar(), 0);
                    // Each pass runs at most one step and raises db_version by exactly one. For
                    // example, a database at version 3 with a target of 11 runs cases 3 through 10
                    // in order and stops once 11 is stored. A version with no matching case is
                    // still incremented and written.
                    while (db_version < EXE_VERSION_EINVOICE)
                    {
                        switch (db_version)
                        {
                            case 0:
                                // Any failure of this insert is swallowed, so the loop still
                                // advances. The inserted value 1 matches what the UPDATE below
                                // writes after the increment.
                                try
                                {
                                    myCommand.CommandText = @"
             INSERT INTO [dbo].[SystemVerzija] (ID, DatabaseVersion) VALUES ('verzija', 1)
";
                                    myCommand.ExecuteNonQuery();
                                }
                                catch
                                {
                                }
                                break;
                            // Creates EraSent, the parent table that the EraSentLog foreign key in
                            // case 4 refers to. Unlike case 0, a failure here reaches the outer
                            // catch.
                            case 1:
                                myCommand.CommandText = @"

--------------------------------------------
-- ERA SENT
--------------------------------------------
CREATE TABLE [dbo].[EraSent](
	[Id] [bigint] IDENTITY(1,1) NOT NULL,
	[PtOznaka] [int] NOT NULL,
	[PtIdentifikator] [varchar](500) NOT NULL,
	[InterniBrojDokumenta] [varchar](255) NOT NULL,
	[DatumDokumenta] [datetime] NOT NULL,
	[DatumPDV] [datetime] NOT NULL,
	[DatumSlanja] [datetime] NOT NULL,
	[DatumDostave] [datetime] NULL,
	[Iznos] [numeric](28, 8) NOT NULL,
	[ValutaOznaka] [varchar](255) NULL,
	[PartnerOib] [varchar](255) NULL,
	[PartnerGln] [varchar](255) NULL,
	[PartnerId] [int] NULL,
	[PartnerNaziv] [varchar](500) NOT NULL,
	[XmlNepotpisani] [varchar](max) NULL,
	[XmlPotpisani] [varchar](max) NULL,
	[Status_Id] [int] NOT NULL,
	[StatusOpis] [varchar](255) NULL,
	[PoslovniStatus_Id] [int] NOT NULL,
	[PoslovniStatusOpis] [varchar](255) NULL,
	[RazlogOdbijanja] [varchar](7000) NULL,
	[Tip_Id] [int] NOT NULL,
	[TipOpis] [varchar](255) NULL,
	[FiskaliziranXml] [varchar](max) NULL,
	[FiskaliziranVrijeme] [datetime] NULL,
	[IsFiskaliziran] [bit] NOT NULL,
	[Vizualizacija] [varchar](max) NULL,
	[VizualizacijaEkstenzija] [varchar](255) NULL,
	[Guid] [varchar](255) NOT NULL,
	[IsAktivan] [bit] NOT NULL,
	[PoslaoKorisnik] [varchar](500) NOT NULL,
	[EvvarenPPSSKL] [varchar](255) NOT NULL,
	[EvvarenPPSVRK] [varchar](255) NOT NULL,
	[EvvarenPPKBRD] [varchar](255) NOT NULL,
 CONSTRAINT [PK_EraPoslano] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]
) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]


";
                                myCommand.ExecuteNonQuery();
                                break;
                            // Creates EraReceived with a default of 0 on IsIzvjescenoOdbijanje.
                            // Cases 3, 5 and 10 add foreign keys to this table, so it must exist
                            // before them.
                            case 2:
                                myCommand.CommandText = @"

--------------------------------------------
-- ERA RECEIVED
--------------------------------------------
CREATE TABLE [dbo].[EraReceived](
	[Id] [bigint] IDENTITY(1,1) NOT NULL,
	[PtOznaka] [int] NOT NULL,
	[PtIdentifikator] [varchar](500) NOT NULL,
	[InterniBrojDokumenta] [varchar](255) NOT NULL,
	[DatumDokumenta] [datetime] NOT NULL,
	[DatumSlanja] [datetime] NULL,
	[DatumPrimanja] [datetime] NULL,
	[Iznos] [numeric](28, 8) NULL,
	[ValutaOznaka] [varchar](255) NULL,
	[PartnerOib] [varchar](255) NULL,
	[PartnerGln] [varchar](255) NULL,
	[PartnerId] [int] NULL,
	[PartnerNaziv] [varchar](500) NOT NULL,
	[XmlPotpisani] [varchar](max) NULL,
	[Status_Id] [int] NOT NULL,
	[StatusOpis] [varchar](255) NOT NULL,
	[PoslovniStatus_Id] [int] NOT NULL,
	[PoslovniStatusOpis] [varchar](255) NOT NULL,
	[Tip_Id] [int] NOT NULL,
	[TipOpis] [varchar](255) NOT NULL,
	[TipOdbijanja] [varchar](255) NULL,
	[VrijemeOdbijanja] [datetime] NULL,
	[RazlogOdbijanja] [varchar](7000) NULL,
	[IsIzvjescenoOdbijanje] [bit] NOT NULL,
	[FiskaliziranVrijeme] [datetime] NULL,
	[FiskaliziranXml] [varchar](max) NULL,
	[IsFiskaliziran] [bit] NOT NULL,
	[IsLikvidiran] [bit] NOT NULL,
	[Vizualizacija] [varchar](max) NULL,
	[VizualizacijaEkstenzija] [varchar](255) NULL,
	[Guid] [varchar](255) NOT NULL,
	[IsAktivan] [bit] NOT NULL,
	[PrimioKorisnik] [varchar](500) NOT NULL,
 CONSTRAINT [PK_EraPrimljeno] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]
) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]

ALTER TABLE [dbo].[EraReceived] ADD  CONSTRAINT [DF_EraReceived_IsIzvjescenoOdbijanje]  DEFAULT ((0)) FOR [IsIzvjescenoOdbijanje]


";
                                myCommand.ExecuteNonQuery();
                                break;
                            // The liquidation log's EraReceived_Id must match an existing
                            // EraReceived row. WITH CHECK validates existing rows when the
                            // constraint is added, and the following CHECK CONSTRAINT statement
                            // keeps it enabled.
                            case 3:
                                myCommand.CommandText = @"

--------------------------------------------
-- ERA RECEIVED LIQUIDATION LOG
--------------------------------------------
CREATE TABLE [dbo].[EraReceivedLiquidationLog](
	[Id] [bigint] IDENTITY(1,1) NOT NULL,
	[UtcTimestamp] [datetimeoffset](7) NOT NULL,
	[LocalTimestamp] [datetimeoffset](7) NOT NULL,
	[LiquidatorName] [varchar](255) NOT NULL,
	[LiquidatorSurname] [varchar](255) NOT NULL,
	[LiquidatorIdentification] [varchar](255) NOT NULL,
	[LiquidationDate] [datetime] NOT NULL,
	[SignatureDetails] [varchar](max) NULL,
	[SignatureType] [varchar](255) NOT NULL,
	[EraReceived_Id] [bigint] NOT NULL,
 CONSTRAINT [PK_EraReceivedLiquidationLog] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]
) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]

ALTER TABLE [dbo].[EraReceivedLiquidationLog]  WITH CHECK ADD  CONSTRAINT [FK_EraReceivedLiquidationLog_EraReceived] FOREIGN KEY([EraReceived_Id])
REFERENCES [dbo].[EraReceived] ([Id])

ALTER TABLE [dbo].[EraReceivedLiquidationLog] CHECK CONSTRAINT [FK_EraReceivedLiquidationLog_EraReceived]


";
                                myCommand.ExecuteNonQuery();
                                break;
                            // Uses the same log layout as case 5, but links to EraSent through
                            // EraSent_Id.
                            case 4:
                                myCommand.CommandText = @"

--------------------------------------------
-- ERA SENT LOG
--------------------------------------------
CREATE TABLE [dbo].[EraSentLog](
	[Id] [bigint] IDENTITY(1,1) NOT NULL,
	[UtcTimestamp] [datetimeoffset](7) NOT NULL,
	[LocalTimestamp] [datetimeoffset](7) NOT NULL,
	[Message] [varchar](max) NOT NULL,
	[AdditionalMessage] [varchar](max) NULL,
	[Checksum] [varchar](500) NOT NULL,
	[EraSent_Id] [bigint] NOT NULL,
 CONSTRAINT [PK_EraSentLog] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]
) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]

ALTER TABLE [dbo].[EraSentLog]  WITH CHECK ADD  CONSTRAINT [FK_EraSentLog_EraSent] FOREIGN KEY([EraSent_Id])
REFERENCES [dbo].[EraSent] ([Id])

ALTER TABLE [dbo].[EraSentLog] CHECK CONSTRAINT [FK_EraSentLog_EraSent]




";
                                myCommand.ExecuteNonQuery();
                                break;
                            // Per-message log for received documents, using the same foreign-key
                            // pattern against EraReceived as the liquidation log in case 3.
                            case 5:
                                myCommand.CommandText = @"

--------------------------------------------
-- ERA RECEIVED LOG
--------------------------------------------
CREATE TABLE [dbo].[EraReceivedLog](
	[Id] [bigint] IDENTITY(1,1) NOT NULL,
	[UtcTimestamp] [datetimeoffset](7) NOT NULL,
	[LocalTimestamp] [datetimeoffset](7) NOT NULL,
	[Message] [varchar](max) NOT NULL,
	[AdditionalMessage] [varchar](max) NULL,
	[Checksum] [varchar](500) NOT NULL,
	[EraReceived_Id] [bigint] NOT NULL,
 CONSTRAINT [PK_EraReceivedLog] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]
) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]

ALTER TABLE [dbo].[EraReceivedLog]  WITH CHECK ADD  CONSTRAINT [FK_EraReceivedLog_EraReceived] FOREIGN KEY([EraReceived_Id])
REFERENCES [dbo].[EraReceived] ([Id])

ALTER TABLE [dbo].[EraReceivedLog] CHECK CONSTRAINT [FK_EraReceivedLog_EraReceived]


";
                                myCommand.ExecuteNonQuery();
                                break;
                            // Adds columns to the two tables created by cases 1 and 2. Each NOT
                            // NULL bit column carries a named DEFAULT 0 constraint, so SQL Server
                            // fills existing rows with 0 instead of rejecting the ALTER. All
                            // statements run as one batch, so if one fails, those before it stay
                            // applied while the stored version remains 6.
                            case 6:
                                myCommand.CommandText = @"

    ALTER TABLE [EraReceived] ADD [PrimioKorisnikId] varchar(255) NULL;     
    ALTER TABLE [EraReceived] ADD [PoslovnaJedinicaOznaka] varchar(255) NULL; 
    ALTER TABLE [EraReceived] ADD [IsExportan] bit NOT NULL CONSTRAINT DF_EraReceived_IsExportan DEFAULT 0; 

	ALTER TABLE [EraSent] ADD [PoslaoKorisnikId] varchar(255) NULL;
    ALTER TABLE [EraSent] ADD [PoslovnaJedinicaOznaka] varchar(255) NULL; 
    ALTER TABLE [EraSent] ADD [IsExportan] bit NOT NULL CONSTRAINT DF_EraSent_IsExportan DEFAULT 0;

    ALTER TABLE [EraSent] ADD [IsEvidentiranKaoNeEracun] bit NOT NULL CONSTRAINT DF_EraSent_IsEvidentiranKaoNeEracun DEFAULT 0;    
    ALTER TABLE [EraSent] ADD [EvidentiranKaoNeEracunOdgovor] varchar(max) NULL;
    ALTER TABLE [EraSent] ADD [EvidentiranKaoNeEracunVrijeme] datetime NULL;

";
                                myCommand.ExecuteNonQuery();
                                break;
                            // Adds a single nullable column, so existing rows need no default.
                            case 7:
                                myCommand.CommandText = @"

    ALTER TABLE [EraSent] ADD [PoslovnaJedinicaKupcaOznaka] varchar(255) NULL; 

";
                                myCommand.ExecuteNonQuery();
                                break;
                            // Adds IsKopija to both tables, each with its own named default
                            // constraint, because constraint names must be unique within the
                            // schema.
                            case 8:
                                myCommand.CommandText = @"

ALTER TABLE [EraSent]
ADD [IsKopija] bit NOT NULL
    CONSTRAINT DF_EraSent_IsKopija DEFAULT 0;

ALTER TABLE [EraReceived]
ADD [IsKopija] bit NOT NULL
    CONSTRAINT DF_EraReceived_IsKopija DEFAULT 0;

";
                                myCommand.ExecuteNonQuery();
                                break;

                            // Uses the same DEFAULT 0 pattern for one more flag on EraReceived.
                            case 9:
                                myCommand.CommandText = @"

ALTER TABLE [EraReceived]
ADD [IsZaTransferUProtokolBezLikvidacije] bit NOT NULL
    CONSTRAINT DF_EraReceived_IsZaTransferUProtokolBezLikvidacije DEFAULT 0;

";
                                myCommand.ExecuteNonQuery();
                                break;

                            // Creates EraReceivedExtras with a foreign key to EraReceived. This is
                            // the highest case in this method.
                            case 10:
                                myCommand.CommandText = @"


CREATE TABLE [dbo].[EraReceivedExtras](
	[Id] [bigint] IDENTITY(1,1) NOT NULL,
	[OrganizacijskaJedinica_Id] [smallint] NULL,
	[MjestoTroska_Id] [smallint] NULL,
	[Napomena] [varchar](5000) NULL,
	[EraReceived_Id] [bigint] NOT NULL,
 CONSTRAINT [PK_EraReceivedExtras] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]
) ON [PRIMARY]


ALTER TABLE [dbo].[EraReceivedExtras]  WITH CHECK ADD  CONSTRAINT [FK_EraReceivedExtras_EraReceived] FOREIGN KEY([EraReceived_Id])
REFERENCES [dbo].[EraReceived] ([Id])

ALTER TABLE [dbo].[EraReceivedExtras] CHECK CONSTRAINT [FK_EraReceivedExtras_EraReceived]



";
                                myCommand.ExecuteNonQuery();
                                break;

                        }
                        // The counter is bumped only after the step has returned without throwing,
                        // so a failure leaves db_version at the number of the failed step.
                        db_version++;
                        DBHelper.GetBase64DateNow();
                        myCommand.CommandTimeout = 150000;
                        // Writing the counter after every step lets a later run resume at the
                        // first step that has not completed, instead of repeating finished ones.
                        // The number is concatenated into the SQL text as a quoted string.
                        myCommand.CommandText = "UPDATE SystemVerzija SET DatabaseVersion = '" + db_version.ToString() + "' WHERE ID = 'verzija' ";
                        myCommand.ExecuteNonQuery();

                    } // while kraj


                }

                // Reached only after db_version has reached the target, with every step and
                // counter write having succeeded.
                return true;
            }
            catch (Exception ex)
            {
                // Reports the version the failed step would have produced, then the date and the
                // exception text. For example, a throw in case 3 yields "4 , " followed by the
                // date. If Connection.Open throws, db_version still holds whatever value it had
                // before this call.
                error = (db_version + 1) + " , " + DateTime.Now.ToShortDateString() + "\n\n" + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Runs the same version-loop pattern for the document track, bounded by
        /// EXE_VERSION_DOCUMENT. It reads and writes the same 'verzija' row in SystemVerzija of
        /// databaseName, and the same db_version field, as the e-invoice upgrade.
        /// </summary>
        private bool RunDatabaseDocumentUpgrade(SqlConnection sqlConn, out string error)
        {
            error = "";

            try
            {
                using (var myCommand = new SqlCommand($"USE {databaseName} SELECT  DatabaseVersion FROM SystemVerzija where ID = 'verzija' ", sqlConn))
                {
                    // As above, the caller's connection must be closed on entry, or Open throws
                    // before any step runs.
                    myCommand.Connection.Open();
                    myCommand.CommandTimeout = 150000;

                    db_version = DBHelper.ConvertDBValueToInt32(myCommand.ExecuteScalar(), 0);
                    // For example, a stored 0 with a target of 2 runs case 0 and then case 1,
                    // writing 1 and then 2.
                    while (db_version < EXE_VERSION_DOCUMENT)
                    {
                        switch (db_version)
                        {
                            // Unlike case 0 in the e-invoice upgrade, this insert is not guarded.
                            // Any failure stops the upgrade and sets error to start with "1 , ".
                            case 0:
                                myCommand.CommandText = @"
             INSERT INTO [dbo].[SystemVerzija] (ID, DatabaseVersion) VALUES ('verzija', 1)
";
                                myCommand.ExecuteNonQuery();
                                break;
                            // Creates Documents with a unique constraint on Referenca, so a second
                            // row with an existing Referenca value is rejected.
                            case 1:
                                myCommand.CommandText = @"

				CREATE TABLE [dbo].[Documents](
				[Id] [bigint] IDENTITY(1,1) NOT NULL,
				[Referenca] [varchar](255) NOT NULL,
				[Naziv] [varchar](500) NOT NULL,
				[Ekstenzija] [varchar](50) NOT NULL,
				[MimeType] [varchar](255) NULL,
				[Base64Dokument] [varchar](max) NOT NULL,
				[VelicinaBytes] [bigint] NULL,
			 CONSTRAINT [PK_Documents_1] PRIMARY KEY CLUSTERED 
			(
				[Id] ASC
			)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY],
			 CONSTRAINT [UQ_Documents_Referenca] UNIQUE NONCLUSTERED 
			(
				[Referenca] ASC
			)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]
			) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]

        ";
                                myCommand.ExecuteNonQuery();
                                break;

                        }
                        // A version with no case in the switch is still incremented here, so
                        // targets above 2 only advance the counter.
                        db_version++;
                        DBHelper.GetBase64DateNow();
                        myCommand.CommandTimeout = 150000;
                        // Stores the new version right after each step, so a rerun resumes at the
                        // first step that has not completed.
                        myCommand.CommandText = "UPDATE SystemVerzija SET DatabaseVersion = '" + db_version.ToString() + "' WHERE ID = 'verzija' ";
                        myCommand.ExecuteNonQuery();

                    } // while kraj
                }

                return true;
            }
            catch (Exception ex)
            {
                // Uses the same format as the e-invoice error, so a failure creating Documents at
                // version 1 reports "2 , " followed by the date.
                error = (db_version + 1) + " , " + DateTime.Now.ToShortDateString() + "\n\n" + ex.Message;
                return false;
            }
        }
    }
}
