/*
 * Holds two T-SQL strings for the shared registry database: companies, users, applications,
 * modules, the per-company databases and their working years, plus link tables between them. Only
 * the creation string guards against an existing database. The schema string has no such guard, so
 * on a server where its tables already exist its first CREATE TABLE reports that the object is
 * already there. The schema string also seeds the application list that module and company rows
 * refer to. Both fields are static and not readonly, so any assignment changes what every later
 * caller runs.
 */
namespace Zalnotec.MainForms.Administration.FirstRunWizardHelpers.Scripts
{
    /// <summary>
    /// Builds the ZalnotecMaster database: queryCreateDatabase creates it and query fills it, so
    /// queryCreateDatabase has to run first.
    /// </summary>
    internal class MasterScript
    {
        internal static string queryCreateDatabase = @"
DECLARE @dbname nvarchar(128)
SET @dbname = N'ZalnotecMaster'

IF (NOT EXISTS (SELECT name 
FROM master.dbo.sysdatabases 
WHERE ('[' + name + ']' = @dbname 
OR name = @dbname)))
CREATE DATABASE [ZalnotecMaster]";
        /// <summary>
        /// All tables are created before any foreign key is added, so the order of the tables does
        /// not matter for the keys, but each key must come after both tables it joins. Link tables
        /// use composite primary keys, so a company can hold a given application, module or user
        /// only once. Tvrtka_Baza and Tvrtka_Baza_Godina number their rows with IDENTITY(1,1), and
        /// Godina rows point at Tvrtka_Baza.Id. The seed inserts Aplikacija ids 2, 9, 7, 10 and 100
        /// as string literals that SQL Server converts to tinyint and bit ('True' becomes 1). Kod
        /// is char(3), so '2' is stored padded to three characters while '100' fills it exactly.
        /// </summary>
        internal static string query = @"


        USE ZalnotecMaster 
CREATE TABLE [dbo].[Korisnik](
	[Id] [char](11) NOT NULL,
	[Ime] [varchar](50) NOT NULL,
	[Prezime] [varchar](50) NOT NULL,
	[Email] [nvarchar](256) NOT NULL,
	[PasswordHash] [nvarchar](128) NOT NULL,
	[PasswordSalt] [nvarchar](128) NOT NULL,
	[PaswordFormat] [tinyint] NOT NULL,
	[Aktivan] [bit] NOT NULL,
	[Brojac] [int] NULL,
 CONSTRAINT [PK_Korisnik] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

SET ANSI_PADDING OFF

/****** Object:  Table [dbo].[Aplikacija]    Script Date: 10/09/2017 14:53:29 ******/
SET ANSI_NULLS ON

SET QUOTED_IDENTIFIER ON

SET ANSI_PADDING ON

CREATE TABLE [dbo].[Aplikacija](
	[Id] [tinyint] NOT NULL,
	[Naziv] [varchar](50) NOT NULL,
	[Kod] [char](3) NOT NULL,
	[Aktivan] [bit] NOT NULL,
 CONSTRAINT [PK_EvvarenModul] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

SET ANSI_PADDING OFF

/****** Object:  Table [dbo].[Tvrtka]    Script Date: 10/09/2017 14:53:29 ******/
SET ANSI_NULLS ON

SET QUOTED_IDENTIFIER ON

SET ANSI_PADDING ON

CREATE TABLE [dbo].[Tvrtka](
	[Id] [char](11) NOT NULL,
	[Naziv] [varchar](50) NOT NULL,
	[Mjesto] [varchar](50) NOT NULL,
	[OIB] [char](11) NOT NULL,
	[Aktivan] [bit] NOT NULL,
 CONSTRAINT [PK_EvvarenCompany] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

SET ANSI_PADDING OFF

/****** Object:  Table [dbo].[Modul]    Script Date: 10/09/2017 14:53:29 ******/
SET ANSI_NULLS ON

SET QUOTED_IDENTIFIER ON

SET ANSI_PADDING ON

CREATE TABLE [dbo].[Modul](
	[Id] [smallint] NOT NULL,
	[Naziv] [varchar](5) NOT NULL,
	[Aplikacija_Id] [tinyint] NOT NULL,
	[Aktivan] [bit] NOT NULL,
 CONSTRAINT [PK_Modul] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

SET ANSI_PADDING OFF

/****** Object:  Table [dbo].[Tvrtka_Baza]    Script Date: 10/09/2017 14:53:29 ******/
SET ANSI_NULLS ON

SET QUOTED_IDENTIFIER ON

SET ANSI_PADDING ON

CREATE TABLE [dbo].[Tvrtka_Baza](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Tvrtka_id] [char](11) NOT NULL,
	[Baza] [varchar](50) NOT NULL,
	[Server] [varchar](50) NULL,
	[Produkcija] [bit] NOT NULL,
	[Aktivan] [bit] NOT NULL,
 CONSTRAINT [PK_Tvrtka_Baza] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

SET ANSI_PADDING OFF

/****** Object:  Table [dbo].[Tvrtka_Aplikacija]    Script Date: 10/09/2017 14:53:29 ******/
SET ANSI_NULLS ON

SET QUOTED_IDENTIFIER ON

SET ANSI_PADDING ON

CREATE TABLE [dbo].[Tvrtka_Aplikacija](
	[Tvrtka_id] [char](11) NOT NULL,
	[Aplikacija_id] [tinyint] NOT NULL,
	[DatumNabave] [date] NOT NULL,
	[LicencaBroj] [tinyint] NOT NULL,
	[DatumPrestanka] [date] NULL,
	[Aktivan] [bit] NOT NULL,
 CONSTRAINT [PK_Tvrtka_Aplikacija] PRIMARY KEY CLUSTERED 
(
	[Tvrtka_id] ASC,
	[Aplikacija_id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

SET ANSI_PADDING OFF

/****** Object:  Table [dbo].[Tvrtka_Korisnik]    Script Date: 10/09/2017 14:53:29 ******/
SET ANSI_NULLS ON

SET QUOTED_IDENTIFIER ON

SET ANSI_PADDING ON

CREATE TABLE [dbo].[Tvrtka_Korisnik](
	[Tvrtka_id] [char](11) NOT NULL,
	[Korisnik_id] [char](11) NOT NULL,
	[Aktivan] [bit] NOT NULL,
	[DatumStart] [date] NULL,
	[DatumKraj] [date] NULL,
 CONSTRAINT [PK_Tvrtka_Korisnik] PRIMARY KEY CLUSTERED 
(
	[Tvrtka_id] ASC,
	[Korisnik_id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

SET ANSI_PADDING OFF

/****** Object:  Table [dbo].[Tvrtka_Modul]    Script Date: 10/09/2017 14:53:30 ******/
SET ANSI_NULLS ON

SET QUOTED_IDENTIFIER ON

SET ANSI_PADDING ON

CREATE TABLE [dbo].[Tvrtka_Modul](
	[Tvrtka_Id] [char](11) NOT NULL,
	[Modul_id] [smallint] NOT NULL,
	[DatumaNabava] [date] NOT NULL,
	[DatumVrijediDo] [date] NULL,
	[Aktivan] [bit] NOT NULL,
 CONSTRAINT [PK_Tvrtka_Modul] PRIMARY KEY CLUSTERED 
(
	[Tvrtka_Id] ASC,
	[Modul_id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

SET ANSI_PADDING OFF

/****** Object:  Table [dbo].[Tvrtka_Baza_Godina]    Script Date: 10/09/2017 14:53:29 ******/
SET ANSI_NULLS ON

SET QUOTED_IDENTIFIER ON

CREATE TABLE [dbo].[Tvrtka_Baza_Godina](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Tvrtka_Baza_id] [int] NOT NULL,
	[Godina] [int] NOT NULL,
	[Radna] [bit] NOT NULL,
	[Aktivan] [bit] NOT NULL,
 CONSTRAINT [PK_Tvrtka_Baza_Godina] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

/****** Object:  Default [DF_Korisnik_Aktivan]    Script Date: 10/09/2017 14:53:29 ******/
ALTER TABLE [dbo].[Korisnik] ADD  CONSTRAINT [DF_Korisnik_Aktivan]  DEFAULT ((1)) FOR [Aktivan]

/****** Object:  Default [DF_Tvrtka_Aktivan]    Script Date: 10/09/2017 14:53:29 ******/
ALTER TABLE [dbo].[Tvrtka] ADD  CONSTRAINT [DF_Tvrtka_Aktivan]  DEFAULT ((1)) FOR [Aktivan]

/****** Object:  ForeignKey [FK_Modul_Aplikacija]    Script Date: 10/09/2017 14:53:29 ******/
ALTER TABLE [dbo].[Modul]  WITH CHECK ADD  CONSTRAINT [FK_Modul_Aplikacija] FOREIGN KEY([Aplikacija_Id])
REFERENCES [dbo].[Aplikacija] ([Id])

ALTER TABLE [dbo].[Modul] CHECK CONSTRAINT [FK_Modul_Aplikacija]

/****** Object:  ForeignKey [FK_Tvrtka_Aplikacija_Aplikacija]    Script Date: 10/09/2017 14:53:29 ******/
ALTER TABLE [dbo].[Tvrtka_Aplikacija]  WITH CHECK ADD  CONSTRAINT [FK_Tvrtka_Aplikacija_Aplikacija] FOREIGN KEY([Aplikacija_id])
REFERENCES [dbo].[Aplikacija] ([Id])

ALTER TABLE [dbo].[Tvrtka_Aplikacija] CHECK CONSTRAINT [FK_Tvrtka_Aplikacija_Aplikacija]

/****** Object:  ForeignKey [FK_Tvrtka_Aplikacija_Tvrtka]    Script Date: 10/09/2017 14:53:29 ******/
ALTER TABLE [dbo].[Tvrtka_Aplikacija]  WITH CHECK ADD  CONSTRAINT [FK_Tvrtka_Aplikacija_Tvrtka] FOREIGN KEY([Tvrtka_id])
REFERENCES [dbo].[Tvrtka] ([Id])

ALTER TABLE [dbo].[Tvrtka_Aplikacija] CHECK CONSTRAINT [FK_Tvrtka_Aplikacija_Tvrtka]

/****** Object:  ForeignKey [FK_Tvrtka_Baza_Tvrtka]    Script Date: 10/09/2017 14:53:29 ******/
ALTER TABLE [dbo].[Tvrtka_Baza]  WITH CHECK ADD  CONSTRAINT [FK_Tvrtka_Baza_Tvrtka] FOREIGN KEY([Tvrtka_id])
REFERENCES [dbo].[Tvrtka] ([Id])

ALTER TABLE [dbo].[Tvrtka_Baza] CHECK CONSTRAINT [FK_Tvrtka_Baza_Tvrtka]

/****** Object:  ForeignKey [FK_Tvrtka_Baza_Godina_Tvrtka_Baza]    Script Date: 10/09/2017 14:53:29 ******/
ALTER TABLE [dbo].[Tvrtka_Baza_Godina]  WITH CHECK ADD  CONSTRAINT [FK_Tvrtka_Baza_Godina_Tvrtka_Baza] FOREIGN KEY([Tvrtka_Baza_id])
REFERENCES [dbo].[Tvrtka_Baza] ([Id])

ALTER TABLE [dbo].[Tvrtka_Baza_Godina] CHECK CONSTRAINT [FK_Tvrtka_Baza_Godina_Tvrtka_Baza]

/****** Object:  ForeignKey [FK_Tvrtka_Korisnik_Korisnik]    Script Date: 10/09/2017 14:53:29 ******/
ALTER TABLE [dbo].[Tvrtka_Korisnik]  WITH CHECK ADD  CONSTRAINT [FK_Tvrtka_Korisnik_Korisnik] FOREIGN KEY([Korisnik_id])
REFERENCES [dbo].[Korisnik] ([Id])

ALTER TABLE [dbo].[Tvrtka_Korisnik] CHECK CONSTRAINT [FK_Tvrtka_Korisnik_Korisnik]

/****** Object:  ForeignKey [FK_Tvrtka_Korisnik_Tvrtka]    Script Date: 10/09/2017 14:53:29 ******/
ALTER TABLE [dbo].[Tvrtka_Korisnik]  WITH CHECK ADD  CONSTRAINT [FK_Tvrtka_Korisnik_Tvrtka] FOREIGN KEY([Tvrtka_id])
REFERENCES [dbo].[Tvrtka] ([Id])

ALTER TABLE [dbo].[Tvrtka_Korisnik] CHECK CONSTRAINT [FK_Tvrtka_Korisnik_Tvrtka]

/****** Object:  ForeignKey [FK_Tvrtka_Modul_Modul]    Script Date: 10/09/2017 14:53:30 ******/
ALTER TABLE [dbo].[Tvrtka_Modul]  WITH CHECK ADD  CONSTRAINT [FK_Tvrtka_Modul_Modul] FOREIGN KEY([Modul_id])
REFERENCES [dbo].[Modul] ([Id])

ALTER TABLE [dbo].[Tvrtka_Modul] CHECK CONSTRAINT [FK_Tvrtka_Modul_Modul]

/****** Object:  ForeignKey [FK_Tvrtka_Modul_Tvrtka]    Script Date: 10/09/2017 14:53:30 ******/
ALTER TABLE [dbo].[Tvrtka_Modul]  WITH CHECK ADD  CONSTRAINT [FK_Tvrtka_Modul_Tvrtka] FOREIGN KEY([Tvrtka_Id])
REFERENCES [dbo].[Tvrtka] ([Id])

ALTER TABLE [dbo].[Tvrtka_Modul] CHECK CONSTRAINT [FK_Tvrtka_Modul_Tvrtka]



INSERT INTO Aplikacija
           ([Id]
           ,[Naziv]
           ,[Kod]
           ,[Aktivan])
     VALUES
           ('2'
           ,'Financijsko'
           ,'2'
           ,'True')


INSERT INTO Aplikacija
           ([Id]
           ,[Naziv]
           ,[Kod]
           ,[Aktivan])
     VALUES
           ('9'
           ,'PutniNalozi'
           ,'9'
           ,'True')

INSERT INTO Aplikacija
           ([Id]
           ,[Naziv]
           ,[Kod]
           ,[Aktivan])
     VALUES
           ('7'
           ,'Protokol'
           ,'7'
           ,'True')

INSERT INTO Aplikacija
           ([Id]
           ,[Naziv]
           ,[Kod]
           ,[Aktivan])
     VALUES
           ('10'
           ,'ERačun'
           ,'10'
           ,'True')

INSERT INTO Aplikacija
           ([Id]
           ,[Naziv]
           ,[Kod]
           ,[Aktivan])
     VALUES
           ('100'
           ,'NorriNex'
           ,'100'
           ,'True')


";
    }
}
