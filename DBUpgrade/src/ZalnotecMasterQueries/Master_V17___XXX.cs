/*
 * Holds the script that creates PostavkeFileManagement and seeds it with one row of Id 1 and
 * storage type 'NONE'. The table's columns describe a storage type, a local storage path, and an
 * API storage host with its own SQL connection settings.
 */
namespace DBUpgrade.ZalnotecMasterQueries
{
    /// <summary>
    /// TipPohrane is NOT NULL without a default, so every insert must name it. Every API and SQL
    /// column is nullable and stays NULL in the seed row. No check for an existing table precedes
    /// the CREATE, so a second run fails before the INSERT.
    /// </summary>
    public class Master_V17___XXX
    {
        /// <summary>
        /// Id has no IDENTITY, so later rows need an explicit unique Id.
        /// KoristiZalnotecMasterPostavke defaults to 1 and is also set to 1 explicitly in the seed
        /// row.
        /// </summary>
        public const string query = @"

--------------------------------------------------------------------------------
-- Možda se neće ni koristiti...
--------------------------------------------------------------------------------


-- [PostavkeFileManagement] (Global) - Postavke za File servis - globalne
 /*******************************************************************************************************************/
CREATE TABLE [dbo].[PostavkeFileManagement](
	[Id] [int] NOT NULL,
	[KoristiZalnotecMasterPostavke] [bit] NOT NULL DEFAULT (1),
	[TipPohrane] [varchar](50) NOT NULL,
	[LokalnaPohranaPath] [varchar](500) NULL,
	[ApiPohranaIsProdukcija] [bit] NULL,
	[ApiPohranaProtokol] [varchar](50) NULL,
	[ApiPohranaPosluziteljUrl] [varchar](50) NULL,
	[ApiPohranaPosluziteljPort] [int] NULL,
	[ApiPohranaPosluziteljLokalnaPohranaPath] [varchar](500) NULL,
	[ApiPohranaSqlPosluzitelj] [varchar](255) NULL,
	[ApiPohranaSqlZalnotecMasterBazaNaziv] [varchar](255) NULL,
	[ApiPohranaSqlKorisnik] [varchar](50) NULL,
	[ApiPohranaSqlLozinka] [varchar](50) NULL,
	[ApiPohranaSqlPort] [int] NULL,
	[ApiPohranaSqlISKonekcijaKriptirana] [bit] NULL,
	[ApiPohranaSqlISTrustedConnection] [bit] NULL,
 CONSTRAINT [PK_PostavkeFileManagement] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]
) ON [PRIMARY]

INSERT INTO PostavkeFileManagement (Id, TipPohrane, KoristiZalnotecMasterPostavke) VALUES (1 , 'NONE', 1)
 /*******************************************************************************************************************/

";
    }

}
