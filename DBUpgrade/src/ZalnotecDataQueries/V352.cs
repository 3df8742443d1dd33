/*
 * Creates the TransparentnostZaglavlje header and the TransparentnostStavke lines, joined by a
 * required foreign key on TransparentnostZaglavljeId. The header is created first because that key
 * references it. The lines store partner, place, account, invoice and payment values as copies
 * next to PartnerId, MjestoId, KontoId, UplataId and KnjigaUraId. None of those ids has a foreign
 * key, so only the header link is enforced, and the copies do not follow later changes to the
 * source rows.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V352
    {
        /// <summary>
        /// The four publication bits isZaObjavu, isZaDjelomicnuObjavu, isAnonimnaObjava and
        /// isNijeZaObjavu default to 1, 0, 0 and 0, so a line inserted without them has only
        /// isZaObjavu set. No constraint ties the four together. PlaceniIznos defaults to 0 but
        /// stays nullable, so an explicit NULL is stored as given. A new header starts with
        /// isObjavljen = 0.
        /// </summary>
        public const string query = @"

-- ZAGLAVLJE (transparentnost)
			CREATE TABLE [dbo].[TransparentnostZaglavlje](
				[Id] [int] IDENTITY(1,1) NOT NULL,
				[DatumOd] [date] NULL,
				[DatumDo] [date] NULL,
				[isObjavljen] [bit] NOT NULL,
				[Napomena] [varchar](1000) NULL,
			 CONSTRAINT [PK_TransparentnostZaglavlje] PRIMARY KEY CLUSTERED 
			(
				[Id] ASC
			)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
			) ON [PRIMARY]

			ALTER TABLE [dbo].[TransparentnostZaglavlje] ADD  CONSTRAINT [DF_TransparentnostZaglavlje_isObjavljen]  DEFAULT ((0)) FOR [isObjavljen]

-- STAVKE (transparentnost)
			CREATE TABLE [dbo].[TransparentnostStavke](
				[Id] [int] IDENTITY(1,1) NOT NULL,
				[TransparentnostZaglavljeId] [int] NOT NULL,
				[RbrQuery] [int] NULL,
				[PartnerId] [int] NULL,
				[PartnerSifra] [varchar](50) NULL,
				[PartnerNaziv] [varchar](255) NULL,
				[PartnerOIB] [varchar](11) NULL,
				[MjestoId] [int] NULL,
				[MjestoNaziv] [varchar](255) NULL,
				[KontoId] [int] NULL,
				[Konto] [varchar](50) NULL,
				[KontoNaziv] [varchar](500) NULL,
				[PlaceniIznos] [numeric](15, 2) NULL,
				[BrojRacuna] [varchar](250) NULL,
				[DatumRacuna] [date] NULL,
				[BrojIsplate] [varchar](250) NULL,
				[PozivNaBrojIsplate] [varchar](250) NULL,
				[DatumIsplate] [date] NULL,
				[UplataId] [int] NULL,
				[KnjigaUraId] [int] NULL,
				[isObrt] [bit] NOT NULL,
				[isZaObjavu] [bit] NOT NULL,
				[isZaDjelomicnuObjavu] [bit] NOT NULL,
				[isAnonimnaObjava] [bit] NOT NULL,
				[isNijeZaObjavu] [bit] NOT NULL,
				[Napomena] [varchar](1000) NULL,
			 CONSTRAINT [PK_TransparentnostStavke] PRIMARY KEY CLUSTERED 
			(
				[Id] ASC
			)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
			) ON [PRIMARY]

ALTER TABLE [dbo].[TransparentnostStavke]  WITH CHECK ADD  CONSTRAINT [FK_TransparentnostStavke_TransparentnostZaglavlje] FOREIGN KEY([TransparentnostZaglavljeId]) REFERENCES [dbo].[TransparentnostZaglavlje] ([Id])
ALTER TABLE [dbo].[TransparentnostStavke] CHECK CONSTRAINT [FK_TransparentnostStavke_TransparentnostZaglavlje]
ALTER TABLE [dbo].[TransparentnostStavke] ADD  CONSTRAINT [DF_TransparentnostStavke_PlaceniIznos]  DEFAULT ((0)) FOR [PlaceniIznos]
ALTER TABLE [dbo].[TransparentnostStavke] ADD  CONSTRAINT [DF_TransparentnostStavke_isObrt]  DEFAULT ((0)) FOR [isObrt]
ALTER TABLE [dbo].[TransparentnostStavke] ADD  CONSTRAINT [DF_TransparentnostStavke_isZaObjavu]  DEFAULT ((1)) FOR [isZaObjavu]
ALTER TABLE [dbo].[TransparentnostStavke] ADD  CONSTRAINT [DF_TransparentnostStavke_isZaDjelomicnuObjavu]  DEFAULT ((0)) FOR [isZaDjelomicnuObjavu]
ALTER TABLE [dbo].[TransparentnostStavke] ADD  CONSTRAINT [DF_TransparentnostStavke_isAnonimnaObjava]  DEFAULT ((0)) FOR [isAnonimnaObjava]
ALTER TABLE [dbo].[TransparentnostStavke] ADD  CONSTRAINT [DF_TransparentnostStavke_isNijeZaObjavu]  DEFAULT ((0)) FOR [isNijeZaObjavu]


            ";
    }
}
