/*
 * Holds the script that creates ReportSettings with an int identity ID as its clustered primary
 * key and three varchar(3) code columns. Aktivan and Grupa are NOT NULL without defaults, so every
 * insert must supply both.
 */
namespace DBUpgrade.ZalnotecMasterQueries
{
    public class Master_V13
    {
        public const string query = @"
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
    }

}
