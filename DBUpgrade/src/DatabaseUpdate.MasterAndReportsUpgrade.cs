/*
 * Brings the ZalnotecMaster database and a reports database up to the schema level the program
 * expects by stepping a stored version number. Each method makes sure a SystemVerzija table with a
 * 'verzija' row exists, then reads its DatabaseVersion into the shared db_version field. It then
 * loops: it runs the script for the current version, adds one and writes the new version back,
 * until it reaches EXE_VERSION_MASTER or EXE_VERSION_REPORTS. Because the version is saved after
 * every step, a step that throws is retried on the next call, and finished steps are not rerun.
 * Both methods return true on success, or false with an error text built from db_version.
 */
using System;
using System.Data.SqlClient;
using DBUpgrade;

namespace DBUpgrade
{
    partial class DatabaseUpdate
    {
        /// <summary>
        /// Works on the caller's connection, opening and closing it itself. On failure, error reads
        /// "N , date" followed by the exception message, where N is db_version + 1. A throw inside
        /// the script for version 4 therefore reports "5".
        /// </summary>
        private bool RunDatabaseMasterUpgrade(SqlConnection sqlConn, out string error)
        {
            error = "";
            try
            {
                // Any exception in this bootstrap block is swallowed. The method then goes on to
                // read the version from whatever SystemVerzija table exists.
                try
                {
                    using (SqlCommand command = new SqlCommand("", sqlConn))
                    {
                        command.Connection.Open();
                        // The IF NOT EXISTS guards the CREATE TABLE, the default constraints,
                        // the UPDATE and the INSERT, so they run only when the table is missing.
                        command.CommandText = @"
                                    USE [ZalnotecMaster]
                                    /****** Object:  Table [dbo].[SystemVerzija]    Script Date: 11/08/2017 12:30:48 ******/
                                    SET ANSI_NULLS ON

                                    SET QUOTED_IDENTIFIER ON
                                    SET ANSI_PADDING ON

                                    IF NOT EXISTS (SELECT 1 
                                       FROM INFORMATION_SCHEMA.TABLES 
                                       WHERE TABLE_TYPE='BASE TABLE' 
                                       AND TABLE_NAME='SystemVerzija') 
                                    BEGIN
                                    CREATE TABLE [dbo].[SystemVerzija](
	                                    [ID] [varchar](50) NOT NULL,
	                                    [DatabaseVersion] [int] NOT NULL
                                    ) ON [PRIMARY]
                                    SET ANSI_PADDING OFF
                                    ALTER TABLE [dbo].[SystemVerzija] ADD  CONSTRAINT [DF_SystemVerzija_ID]  DEFAULT ('verzija') FOR [ID]
                                    ALTER TABLE [dbo].[SystemVerzija] ADD  CONSTRAINT [DF_SystemVerzija_DatabaseVersion]  DEFAULT ((1)) FOR [DatabaseVersion]


                                    UPDATE SystemVerzija SET DatabaseVersion = 0 where ID = 'verzija'

                                    INSERT INTO SystemVerzija (ID, DatabaseVersion)
                                    VALUES ('verzija',0); 
                                    END

";
                        command.ExecuteNonQuery();
                        // Set to 0 so that the following UPDATE matches only a row still at 0 or
                        // below. The read below replaces this value before any step runs.
                        db_version = 0;

                        var verificationCodeBase64 = DBHelper.GetBase64DateNow();

                        // The version is written as a quoted string into an int column, and SQL
                        // Server converts it implicitly. A higher stored version is kept.
                        command.CommandText = "UPDATE SystemVerzija SET DatabaseVersion = '" + db_version.ToString() + "' WHERE ID = 'verzija' AND DatabaseVersion <= @version ";
                        command.Parameters.AddWithValue("@version", db_version);
                        command.ExecuteNonQuery();

                        // Closed here, so the next block reopens it. If the block above threw
                        // before this point, the connection stays open, and the state check below
                        // avoids a second Open.
                        command.Connection.Close();
                    }
                }
                catch { }

                using (SqlCommand c = new SqlCommand("", sqlConn))
                {
                    // Opens only when closed, because the bootstrap block may have left the
                    // connection open after an exception.
                    if (c.Connection.State == System.Data.ConnectionState.Closed) c.Connection.Open();

                    // USE switches the session database to ZalnotecMaster, so the unqualified
                    // table names in later steps resolve there.
                    c.CommandText = @"USE ZalnotecMaster SELECT DatabaseVersion FROM SystemVerzija where ID = 'verzija' ";

                    // ExecuteScalar returns null when no 'verzija' row exists, and the default of
                    // 1 then starts the loop at version 1, so case 0 is skipped.
                    db_version = DBHelper.ConvertDBValueToInt32(c.ExecuteScalar(), 1);

                    // Each pass runs at most one case for the current version. Versions with no
                    // case run nothing but still advance. For example, a stored 12 with
                    // EXE_VERSION_MASTER at 16 runs cases 12 to 15 and stores 13, 14, 15 and 16 in
                    // turn.
                    while (db_version < EXE_VERSION_MASTER)
                    {
                        switch (db_version)
                        {
                            // Creates MasterDetails without an existence guard. If the table is
                            // already there, the CREATE throws, the outer catch returns false, and
                            // the stored version stays at 0.
                            case 0:
                                {
                                    c.CommandText = @"USE [ZalnotecMaster]


/****** Object:  Table [dbo].[MasterDetails]    Script Date: 11/08/2017 13:46:07 ******/
SET ANSI_NULLS ON


SET QUOTED_IDENTIFIER ON


SET ANSI_PADDING ON


CREATE TABLE [dbo].[MasterDetails](
    [Id] [int] IDENTITY(1,1) NOT NULL,
	[MasterOwner] [char](11) NULL,
	[IsBulk] [bit] NULL,
	[AplikacijaId] [int] NULL
) ON [PRIMARY]



SET ANSI_PADDING OFF



";

                                    c.ExecuteNonQuery();
                                }
                                break;
                            // Sets Tvrtka.Naziv to varchar(200). It relies on the earlier USE to
                            // resolve Tvrtka in ZalnotecMaster.
                            case 1:
                                {
                                    c.CommandText = @"

ALTER TABLE Tvrtka ALTER COLUMN Naziv Varchar(200)";
                                    c.ExecuteNonQuery();
                                }
                                break;

                            // Because the column is NOT NULL with a default, SQL Server fills
                            // existing MasterDetails rows with an empty string when it is added.
                            case 2:
                                {
                                    c.CommandText = @"

ALTER TABLE MasterDetails ADD  Naziv Varchar(200) NOT NULL default ''

                                   



                                    ";

                                    c.ExecuteNonQuery();
                                }
                                break;

                            // Existing users get MasterAdmin = 0 from the default, so nobody
                            // becomes a master admin through this step.
                            case 3:
                                {
                                    c.CommandText = @"

ALTER TABLE Korisnik ADD MasterAdmin bit not null default 0

                                   



                                    ";

                                    c.ExecuteNonQuery();
                                }
                                break;

                            // Adds the login record table, keyed by an identity Id. Every other
                            // column is NOT NULL, so inserts must supply all of them.
                            case 4:
                                {
                                    c.CommandText = @"CREATE TABLE [dbo].[SystemTableLoggedIn](
    [Id][int] IDENTITY(1,1) NOT NULL,
    [ProfileIdentificator] [varchar](500) NOT NULL,
    [DateLogged] [datetime]
        NOT NULL,
    [UserId] [varchar](100) NOT NULL,
    [CPUId] [varchar](100) NOT NULL,
    [UserMail] [varchar](300) NOT NULL,
    [AppId] [varchar](50) NOT NULL,
    [PCInfo] [varchar](300) NOT NULL,
CONSTRAINT[PK_SystemTableLoggedIn] PRIMARY KEY CLUSTERED
(
[Id] ASC
)WITH(PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]
) ON[PRIMARY]



SET ANSI_PADDING OFF";
                                    c.ExecuteNonQuery();
                                }
                                break;

                            // Adds a nullable varchar(MAX) column to Korisnik, so existing rows
                            // keep NULL there.
                            case 5:
                                {
                                    c.CommandText = "ALTER TABLE KORISNIK ADD PasswordIDXSaltedHash varchar(MAX) null";
                                    c.ExecuteNonQuery();
                                }
                                break;

                            // Creates KorisnikPostavke with Aktivan as NOT NULL and no default, so
                            // inserts must give Aktivan a value. Steps 7 to 11 and 14 add further
                            // columns to this table.
                            case 6:
                                {
                                    c.CommandText = @"CREATE TABLE [dbo].[KorisnikPostavke](
	                                    [Id] [int] IDENTITY(1,1) NOT NULL,
	                                    [SifraTeme] [varchar](50) NULL,
	                                    [KorisnikId] [char](11) NULL,
                                        [Aktivan] [bit] NOT NULL,
                                        [KorisnikMail] [varchar](350) NULL
                                        CONSTRAINT [PK_KorisnikTema] PRIMARY KEY CLUSTERED 
                                    (
	                                    [Id] ASC
                                    )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                                    ) ON [PRIMARY] ";
                                    c.ExecuteNonQuery();
                                }
                                break;

                            // Errors in this step and in steps 8 to 11 are caught and dropped. The
                            // loop still advances the version when an ALTER fails, for example
                            // because the column already exists.
                            case 7:
                                {
                                    try
                                    {
                                        c.CommandText = @"IF COL_LENGTH('schemaName.KorisnikPostavke', 'Aktivan') IS NULL
BEGIN
   ALTER TABLE KorisnikPostavke ADD Aktivan bit not null default(1)
END";

                                        c.ExecuteNonQuery();
                                    }
                                    catch { }
                                }
                                break;

                            // Adds a nullable column for a theme code; a failure is swallowed like
                            // step 7.
                            case 8:
                                {
                                    try
                                    {
                                        c.CommandText = @"
             ALTER TABLE KorisnikPostavke ADD SifraTemeProtokol VARCHAR(50) 
";

                                        c.ExecuteNonQuery();
                                    }
                                    catch { }
                                }
                                break;

                            // Same pattern as step 8, for another theme code column.
                            case 9:
                                {
                                    try
                                    {
                                        c.CommandText = @"
             ALTER TABLE KorisnikPostavke ADD SifraTemePutniNalozi VARCHAR(50) 
";

                                        c.ExecuteNonQuery();
                                    }
                                    catch { }
                                }
                                break;
                            // Same pattern as step 8, for a third theme code column.
                            case 10:
                                {
                                    try
                                    {
                                        c.CommandText = @"
             ALTER TABLE KorisnikPostavke ADD SifraTemeERacun VARCHAR(50) 
";

                                        c.ExecuteNonQuery();
                                    }
                                    catch { }
                                }
                                break;

                            // Sends four nullable ALTERs as one batch in a single ExecuteNonQuery,
                            // and an exception from the batch is swallowed.
                            case 11:
                                {
                                    try
                                    {
                                        c.CommandText = @"
             ALTER TABLE KorisnikPostavke ADD ZadnjaTvrtkaFinId varchar(50) null
             ALTER TABLE KorisnikPostavke ADD ZadnjaTvrtkaProtId varchar(50) null
             ALTER TABLE KorisnikPostavke ADD ZadnjaTvrtkaPutniId varchar(50) null
             ALTER TABLE KorisnikPostavke ADD ZadnjaTvrtkaEracId varchar(50) null
";
                              
                                        c.ExecuteNonQuery();
                                    }
                                    catch { }
                                }
                                break;


                            // Not wrapped in a try, so a failure here, such as an existing
                            // ReportSettings table, stops the upgrade at version 12.
                            case 12:
                                {
                                    c.CommandText =
 @"
CREATE TABLE [dbo].[ReportSettings](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[CodeApp] [varchar](3) NULL,
	[CodeModule] [varchar](3) NULL,
	[CodeNr] [varchar](3) NULL,
	[Title] [varchar](350) NULL,
	[GrupaOriginalniNaziv] [varchar](350) NULL,
	[KorisnikId] [varchar](50) NULL,
	[Aktivan] [bit] NOT NULL,
	[Grupa] [bit] NOT NULL,
	[Prikazi] [bit] NULL,
	[NemaPrava] [bit] NULL,
 CONSTRAINT [PK_ReportSettings] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

 
";

                                    c.ExecuteNonQuery();
                                }
                                break;

                            // Creates three grid-layout tables in one batch. SystemTableGrids must
                            // be created before the foreign key on SystemTableGridColumns that
                            // references its DGIDentifier. The script also attaches an
                            // MS_Description extended property to DGIDentifier.
                            case 13:
                                {
                                    c.CommandText = @"
             CREATE TABLE [dbo].[SystemDataGridColumnsOrder](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[GUID] [varchar](250) NOT NULL,
	[ColumnName] [varchar](350) NULL,
	[ColumnDisplayIndex] [int] NULL,
	[UserId] [varchar](50) NULL,
	[Visible] [bit] NOT NULL,
 CONSTRAINT [PK_SystemDataGridColumnsOrder_1] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]



SET ANSI_PADDING OFF


ALTER TABLE [dbo].[SystemDataGridColumnsOrder] ADD  CONSTRAINT [DF_SystemDataGridColumnsOrder_Visible]  DEFAULT ((1)) FOR [Visible]


CREATE TABLE [dbo].[SystemTableGrids](
	[DGIDentifier] [varchar](30) NOT NULL,
	[DGDescriptionName] [varchar](100) NOT NULL,
 CONSTRAINT [PK_SystemTableGrids] PRIMARY KEY CLUSTERED 
(
	[DGIDentifier] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]


SET ANSI_PADDING OFF

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'Unikatna sifra grida, dakle svaki grid ima svoju sifru i program po njemu gleda columne i u bazu sprema za korisnika koje columne triba sakrit' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'SystemTableGrids', @level2type=N'COLUMN',@level2name=N'DGIDentifier'


CREATE TABLE [dbo].[SystemTableGridColumns](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[SystemTableGridID] [varchar](30) NOT NULL,
	[UserID] [varchar](11) NOT NULL,
	[ColumnIdentifier] [varchar](30) NOT NULL,
 CONSTRAINT [PK_SystemTableGridColumns] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]


SET ANSI_PADDING OFF
ALTER TABLE [dbo].[SystemTableGridColumns]  WITH CHECK ADD  CONSTRAINT [FK_SystemTableGridColumns_SystemTableGrids] FOREIGN KEY([SystemTableGridID])
REFERENCES [dbo].[SystemTableGrids] ([DGIDentifier])
ALTER TABLE [dbo].[SystemTableGridColumns] CHECK CONSTRAINT [FK_SystemTableGridColumns_SystemTableGrids]



";
                                    c.ExecuteNonQuery();
                                }
                                break;

                            // One batch creates Nadogradnja and seeds one row whose
                            // IdentifikatorKanala equals the column default. It creates
                            // DevSettings with a single row (Id 1, SysLock 0). It also adds
                            // columns to KorisnikPostavke, Tvrtka_Korisnik and MasterDetails. SID
                            // is NOT NULL with the default 'PROD', so existing KorisnikPostavke
                            // rows receive 'PROD'.
                            case 14:
                                {
                                    c.CommandText =
 @"


-- Nadogradnja (CREATE) - Tablica za kanal nadogradnje
 /*******************************************************************************************************************/
        CREATE TABLE [dbo].[Nadogradnja](
	        [Id] [int] IDENTITY(1,1) NOT NULL,
	        [IdentifikatorKanala] [varchar](255) NULL,
	        [NazivKanala] [varchar](255) NULL,
         CONSTRAINT [PK_Nadogradnja] PRIMARY KEY CLUSTERED 
        (
	        [Id] ASC
        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]
        ) ON [PRIMARY]

        ALTER TABLE [dbo].[Nadogradnja] ADD  CONSTRAINT [DF_Nadogradnja_IdentifikatorKanala]  DEFAULT ('46a9a387-d30a-48e4-a28f-14c15e33d6ba') FOR [IdentifikatorKanala]
        INSERT INTO Nadogradnja (IdentifikatorKanala, NazivKanala) VALUES ('46a9a387-d30a-48e4-a28f-14c15e33d6ba', 'PRODUKCIJA');
 /*******************************************************************************************************************/

-- DevSettings (CREATE) - Tablica za opće postavke
 /*******************************************************************************************************************/
		CREATE TABLE [dbo].[DevSettings](
			[Id] [int] NOT NULL,
			[SysLock] [bit] NOT NULL,
		 CONSTRAINT [PK_DevSettings] PRIMARY KEY CLUSTERED 
		(
			[Id] ASC
		)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]
		) ON [PRIMARY]


		ALTER TABLE [dbo].[DevSettings] ADD  CONSTRAINT [DF_DevSettings_SysLock]  DEFAULT ((0)) FOR [SysLock]
		INSERT INTO [dbo].[DevSettings] (Id, SysLock) VALUES (1, 0);
 /*******************************************************************************************************************/


-- KorisnikPostavke (ALTER) - Postavke za Solutions i Session
 /*******************************************************************************************************************/
        ALTER TABLE KorisnikPostavke ADD SifraTemeZalnotecSolutions INT NULL DEFAULT (0);
        ALTER TABLE KorisnikPostavke ADD ZadnjaTvrtkaZalnotecSolutions VARCHAR(255) NULL;
        ALTER TABLE KorisnikPostavke ADD JezikZalnotecSolutions VARCHAR(255) NULL;
        ALTER TABLE KorisnikPostavke ADD SID VARCHAR(1000) NOT NULL DEFAULT('PROD');
 /*******************************************************************************************************************/


-- Tvrtka_Korisnik (ALTER) - Polje za standardnu licencu
 /*******************************************************************************************************************/
ALTER TABLE Tvrtka_Korisnik ADD StandardLic VARCHAR(MAX) NULL;
 /*******************************************************************************************************************/

-- MasterDetails (ALTER) - Polje za accounting licencu
 /*******************************************************************************************************************/
ALTER TABLE MasterDetails ADD AccLic VARCHAR(MAX) NULL;
 /*******************************************************************************************************************/

";
                                    c.ExecuteNonQuery();
                                }
                                break;
                            // Creates EracuniDatabase and DokumentiDatabase with the same layout.
                            // Each has a checked foreign key from Tvrtka_Id to Tvrtka(Id), so
                            // Tvrtka must exist with an Id key that the FK can reference.
                            case 15:
                                {
                                    c.CommandText =
 @"

-- Nadogradnja (CREATE) - Tablica za upravljanje ERAČUN bazama podataka
 /*******************************************************************************************************************/
CREATE TABLE [dbo].[EracuniDatabase](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Tvrtka_Id] [char](11) NOT NULL,
	[RedniBroj] [int] NOT NULL,
	[IsCurrent] [bit] NOT NULL,
	[Napomena] [varchar](255) NULL,
	[DatumOtvaranja] [datetime] NOT NULL,
	[DatumZatvaranja] [datetime] NULL,
 CONSTRAINT [PK_EracuniDatabase] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]
) ON [PRIMARY]

ALTER TABLE [dbo].[EracuniDatabase]  WITH CHECK ADD  CONSTRAINT [FK_EracuniDatabase_Tvrtka] FOREIGN KEY([Tvrtka_Id]) REFERENCES [dbo].[Tvrtka] ([Id])
ALTER TABLE [dbo].[EracuniDatabase] CHECK CONSTRAINT [FK_EracuniDatabase_Tvrtka]


-- Nadogradnja (CREATE) - Tablica za upravljanje DOKUMENTI bazama podataka
 /*******************************************************************************************************************/
CREATE TABLE [dbo].[DokumentiDatabase](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Tvrtka_Id] [char](11) NOT NULL,
	[RedniBroj] [int] NOT NULL,
	[IsCurrent] [bit] NOT NULL,
	[Napomena] [varchar](255) NULL,
	[DatumOtvaranja] [datetime] NOT NULL,
	[DatumZatvaranja] [datetime] NULL,
 CONSTRAINT [PK_DokumentiDatabase] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]
) ON [PRIMARY]

ALTER TABLE [dbo].[DokumentiDatabase]  WITH CHECK ADD  CONSTRAINT [FK_DokumentiDatabase_Tvrtka] FOREIGN KEY([Tvrtka_Id]) REFERENCES [dbo].[Tvrtka] ([Id])
ALTER TABLE [dbo].[DokumentiDatabase] CHECK CONSTRAINT [FK_DokumentiDatabase_Tvrtka]

";
                                    c.ExecuteNonQuery();
                                }
                                break;
                        }


                        // The increment comes only after the step's script succeeds, so a failed
                        // step leaves db_version at that step and error reports it as db_version +
                        // 1.
                        db_version++;
                        var verificationCodeBase64 = DBHelper.GetBase64DateNow();

                        // Unlike the bootstrap UPDATE, this has no lower-bound condition, so it
                        // writes the new version over whatever is stored. If this UPDATE throws,
                        // db_version has already been increased, and error names the step after
                        // the one that ran.
                        c.CommandText = "UPDATE SystemVerzija SET DatabaseVersion = '" + db_version.ToString() + "' WHERE ID = 'verzija' ";
                        c.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                error = (db_version + 1).ToString() + " , " + DateTime.Now.ToShortDateString() + "\n\n" + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Upgrades the database named by databaseName over sqlConn. The SystemVerzija existence
        /// check goes through DBHelper with connString on its own connection, so connString must
        /// point at the same database for that check to mean anything.
        /// </summary>
        private bool RunDatabaseReportsUpgrade(SqlConnection sqlConn, out string error)
        {
            error = "";
            try
            {
                using (SqlCommand c = new SqlCommand("", sqlConn))
                {
                    // Opens only when closed, so a connection the caller left open is reused.
                    if (c.Connection.State == System.Data.ConnectionState.Closed) c.Connection.Open();

                    // Only for first running
                    // Ovo bi moglo ostati i u idućem rundu

                    if (!DBHelper.TableExistsInDatabase(connString, "SystemVerzija"))
                    {
                        // First-run script. It creates SystemVerzija with a default version of 0,
                        // sets Reports.Title to varchar(500) NOT NULL, adds Base64NetCore and Lang
                        // to Reports, and creates ReportsLicence. Setting Title to NOT NULL fails
                        // if any existing Reports row has a null Title.
                        c.CommandText = @"

 /**************************************** [Reports] (Kreiraj tablicu SystemVerzija) ****************************************/

CREATE TABLE [dbo].[SystemVerzija](
	[ID] [varchar](50) NOT NULL,
	[DatabaseVersion] [int] NOT NULL
) ON [PRIMARY]

ALTER TABLE [dbo].[SystemVerzija] ADD  CONSTRAINT [DF_SystemVerzija_ID]  DEFAULT ('verzija') FOR [ID]
ALTER TABLE [dbo].[SystemVerzija] ADD  CONSTRAINT [DF_SystemVerzija_DatabaseVersion]  DEFAULT ((0)) FOR [DatabaseVersion]

 /**************************************** [Reports] (Prosiri Title polje i dodaj nova polja) ****************************************/

ALTER TABLE [Reports] ALTER COLUMN [Title] varchar(500) NOT NULL;

ALTER TABLE Reports ADD Base64NetCore varchar(MAX) NULL;
ALTER TABLE Reports ADD Lang varchar(20) NULL;

 /**************************************** [ReportsLicence] (Nova tablica) ****************************************/

CREATE TABLE [dbo].[ReportsLicence](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[CompanyOib] [varchar](50) NOT NULL,
	[Lic1] [varchar](500) NOT NULL,
	[Lic2] [varchar](500) NOT NULL,
	[Lic3] [varchar](500) NOT NULL,
 CONSTRAINT [PK_ReportsLicence] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]
) ON [PRIMARY]

";
                        c.ExecuteNonQuery();

                        // Init version 0
                        db_version = 0;
                        // The 'verzija' row is inserted only after the schema script has run
                        // without an exception, and it records version 0.
                        c.CommandText = "INSERT INTO SystemVerzija (ID, DatabaseVersion) VALUES ('verzija', '" + db_version.ToString() + "')";
                        c.ExecuteNonQuery();
                    }


                    // USE switches the session to databaseName before the read. As in the master
                    // method, a missing row gives the default of 1.
                    c.CommandText = "USE " + databaseName + " SELECT DatabaseVersion FROM SystemVerzija where ID = 'verzija' ";

                    this.db_version = DBHelper.ConvertDBValueToInt32(c.ExecuteScalar(), 1);

                    // Each pass runs the case for the current version, then increments and
                    // persists db_version. A version with no matching case only advances the
                    // stored number.
                    while (db_version < EXE_VERSION_REPORTS)
                    {

                        switch (db_version)
                        {
                            case 0:
                                {
                                   
                                }
                                break;

                            case 1:
                                {

                                }
                                break;
                        }

                        db_version++;
                        // Writes the new version back after each pass, so an interrupted run
                        // resumes from the next step.
                        c.CommandText = "UPDATE SystemVerzija SET DatabaseVersion = '" + db_version.ToString() + "' WHERE ID = 'verzija' ";
                        c.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Same error format as the master upgrade: db_version + 1, the short date, a blank
                // line, then the exception message.
                error = (db_version + 1).ToString() + " , " + DateTime.Now.ToShortDateString() + "\n\n" + ex.Message;
                return false;
            }
        }
    }
}
