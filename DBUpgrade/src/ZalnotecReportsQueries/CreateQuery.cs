/*
 * Holds the script that prepares a reports database. It creates SystemVerzija with defaults of
 * 'verzija' and 0 and sets Reports.Title to varchar(500) NOT NULL. It also adds nullable
 * Base64NetCore and Lang columns to Reports and creates ReportsLicence keyed by an int identity
 * Id.
 */
namespace DBUpgrade.ZalnotecReportsQueries
{
    public class CreateQuery
    {
        /// <summary>
        /// The script has no USE and no existence checks, so it acts on whatever database the
        /// connection has open and needs the Reports table to exist already. It inserts no version
        /// row, and a second run fails at the first CREATE TABLE.
        /// </summary>
        public const string query = @"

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

    }

        
        
 }
