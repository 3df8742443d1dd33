/*
 * Creates table Notices with an identity key and adds defaults, so Readed starts as 0 and Aktivan
 * as 1 when an insert omits them. AppCode, WebId and Korisnik_Id are NOT NULL with no default, so
 * every insert must supply them.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
   public class V77
    {
        /// <summary>
        /// SET ANSI_PADDING OFF runs after CREATE TABLE, so it does not change how the columns
        /// above were created.
        /// </summary>
        public const string query = @"CREATE TABLE [dbo].[Notices](
	[Id] [int]  IDENTITY(1,1) NOT NULL,
	[AppCode] [varchar](50) NOT NULL,
	[WebId] [int] NOT NULL,
	[Title] [varchar](200) NULL,
	[Notice] [varchar](max) NULL,
	[NoticeImage] [varchar](max) NULL,
	[isActive] [bit] NULL,
	[Date] [datetime] NULL,
	[ExpirationDate] [datetime] NULL,
	[LevelNotice] [varchar](50) NULL,
	[Readed] [bit] NULL,
	[Information] [varchar](250) NULL,
	[Aktivan] [bit] NOT NULL,
	[Korisnik_Id] [char](11) NOT NULL,
 CONSTRAINT [PK_Notices] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]



SET ANSI_PADDING OFF


ALTER TABLE [dbo].[Notices] ADD  CONSTRAINT [DF_Notices_Readed]  DEFAULT ((0)) FOR [Readed]


ALTER TABLE [dbo].[Notices] ADD  CONSTRAINT [DF_Notices_Aktivan]  DEFAULT ((1)) FOR [Aktivan] ";
    }
}
