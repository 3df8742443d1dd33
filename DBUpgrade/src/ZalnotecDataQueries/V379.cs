/*
 * Applies several unrelated schema changes in one script. It adds machine columns to EventLog and
 * solution fields to ReportParametersView, and creates the ReportSettingsSolutions and
 * MxSystemControlsLayout tables. It also adds OdDatuma and DoDatuma to PoslovniSubjekt and
 * SifrarnikGradoviOpcine_Id to Mjesto. Apart from the two CREATE TABLE statements and the
 * LogExtras change, every step only adds nullable columns.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    /// <summary>
    /// The header comments name SystemControlsLayout, but the table created is
    /// MxSystemControlsLayout, so code that queries it must use the Mx name.
    /// </summary>
    public class V379
    {
        /// <summary>
        /// LogExtras becomes varchar(8000), the largest non-max varchar length, and the change
        /// would fail if any stored value were longer. IsSolution is nullable and added without
        /// WITH VALUES, so existing rows get NULL, not 0. Nothing here makes KorisnikId and
        /// ControlUid unique in MxSystemControlsLayout, and Mjesto.SifrarnikGradoviOpcine_Id gets
        /// no foreign key.
        /// </summary>
        public const string query = @"

  /**************************************** [EventLog] (Local) ****************************************/
  ALTER TABLE EventLog ADD MachineName VARCHAR(255) NULL;
  ALTER TABLE EventLog ADD MachineIpAddress VARCHAR(255) NULL;  
  ALTER TABLE EventLog ADD MachineDomain VARCHAR(255) NULL;  
  ALTER TABLE EventLog ADD MachineCurrentUser VARCHAR(255) NULL;
 
  ALTER TABLE EventLog ALTER COLUMN LogExtras varchar(8000) NULL
 /**************************************** [EventLog] (Local) ****************************************/


 /**************************************** [ReportParametersView] (Remote) ****************************************/
  ALTER TABLE ReportParametersView ADD IsSolution BIT DEFAULT 0 NULL;
  ALTER TABLE ReportParametersView ADD SolutionParams VARCHAR(MAX) NULL;
 /**************************************** [ReportParametersView] (Remote) ****************************************/


 /**************************************** [ReportSettingsSolutions] (Local) ****************************************/
CREATE TABLE [dbo].[ReportSettingsSolutions](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[UserId] [varchar](50) NOT NULL,
	[CodeApp] [varchar](3) NULL,
	[CodeModule] [varchar](3) NULL,
	[CodeNr] [varchar](3) NULL,
	[Grupa] [bit] NOT NULL,
	[Ispis] [bit] NOT NULL
 CONSTRAINT [PK_ReportSettingsSolutions] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, FILLFACTOR = 80, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]
) ON [PRIMARY]
 /**************************************** [ReportSettingsSolutions] (Local) ****************************************/



 /**************************************** [SystemControlsLayout] (Local) ****************************************/
CREATE TABLE [dbo].[MxSystemControlsLayout](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[KorisnikId] [varchar](50) NOT NULL,
	[ControlUid] [varchar](100) NOT NULL,
	[Base64LayoutXml] [varchar](max) NULL,
	[Base64DefaultLayoutXml] [varchar](max) NULL,
 CONSTRAINT [PK_MxSystemControlsLayout] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]
) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]
 /**************************************** [SystemControlsLayout] (Local) ****************************************/




 /**************************************** [PoslovniSubjekt] (Local) ****************************************/
ALTER TABLE PoslovniSubjekt ADD OdDatuma DATETIME NULL DEFAULT NULL;
ALTER TABLE PoslovniSubjekt ADD DoDatuma DATETIME NULL DEFAULT NULL;
 /**************************************** [PoslovniSubjekt] (Local) ****************************************/



 /**************************************** [Mjesto] (Remote) ****************************************/
  ALTER TABLE Mjesto ADD SifrarnikGradoviOpcine_Id INTEGER NULL;
 /**************************************** [Mjesto] (Remote) ****************************************/

";
    }
}
