/*
 * Creates the MerBanking_Podesavanje settings table, with an identity key and separate production
 * and test columns for user, password and URLs. It then seeds the table with one row that holds
 * both URL pairs and sets Okolina to PRODUCTION.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V370
    {
        /// <summary>
        /// The two default constraints must be added before the INSERT. IsUslugaAktivna is NOT NULL
        /// and is left out of the column list, so the row gets 0 from its default.
        /// Produkcija_ApiUrl and Produkcija_PortalUrl are NOT NULL with no defaults, so the insert
        /// must supply them.
        /// </summary>
        public const string query = @"

CREATE TABLE [dbo].[MerBanking_Podesavanje](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Produkcija_KorisnickoIme] [varchar](255) NULL,
	[Produkcija_Lozinka] [varchar](255) NULL,
	[Produkcija_ApiUrl] [varchar](255) NOT NULL,
	[Produkcija_PortalUrl] [varchar](255) NOT NULL,
	[Test_KorisnickoIme] [varchar](255) NULL,
	[Test_Lozinka] [varchar](255) NULL,
	[Test_ApiUrl] [varchar](255) NULL,
	[Test_PortalUrl] [varchar](255) NULL,
	[Okolina] [varchar](255) NOT NULL,
	[IsUslugaAktivna] [bit] NOT NULL,
 CONSTRAINT [PK_merBanking_Podesavanje] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]

ALTER TABLE [dbo].[MerBanking_Podesavanje] ADD  CONSTRAINT [DF_merBanking_Podesavanje_Okolina]  DEFAULT ('PRODUCTION') FOR [Okolina]
ALTER TABLE [dbo].[MerBanking_Podesavanje] ADD  CONSTRAINT [DF_MerBanking_Podesavanje_IsUslugaAktivna]  DEFAULT ((0)) FOR [IsUslugaAktivna]

---------------------------------------------------------------

INSERT INTO [dbo].[MerBanking_Podesavanje]
           ([Produkcija_KorisnickoIme]
           ,[Produkcija_Lozinka]
           ,[Produkcija_ApiUrl]
           ,[Produkcija_PortalUrl]
           ,[Test_KorisnickoIme]
           ,[Test_Lozinka]
           ,[Test_ApiUrl]
           ,[Test_PortalUrl]
           ,[Okolina])
     VALUES
           (''
           ,''
           ,'https://appapi.e-plati.hr/api/v1/'
           ,'https://app.e-plati.hr/'
           ,''
           ,''
           ,'https://testapi.e-plati.hr/api/v1/'
           ,'https://test.e-plati.hr/'
           ,'PRODUCTION')





";
    }
}
