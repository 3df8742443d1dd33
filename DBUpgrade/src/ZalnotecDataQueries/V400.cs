namespace DBUpgrade.ZalnotecDataQueries
{
    /// <summary>
    /// Creates the file storage settings as a single row with Id 1 and no identity, so the Id must
    /// be given explicitly. The seed sets the storage type to 'NONE' and
    /// KoristiZalnotecMasterPostavke to 1, and every API and local path setting stays null.
    /// </summary>
    public class V400
    {
        public const string query = @"

/********************************************************************************/
/********************************************************************************/
/*             MOŽDA SE NEĆE NI KORISTITI - ZA SADA NEKA OSTANE				    */
/********************************************************************************/
/********************************************************************************/

 /**************************************** [PostavkeFileManagement] (Local) ****************************************/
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
 /**************************************** [PostavkeFileManagement] (Local) ****************************************/

";
    }
}
