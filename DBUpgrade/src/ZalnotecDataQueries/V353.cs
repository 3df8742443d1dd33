/*
 * Creates MojEracunDmsImportLog with a bigint identity key; DocumentId and DatumUvoza are
 * required. No unique constraint exists, so the same DocumentId can be logged repeatedly, and
 * DatumUvoza keeps no time of day.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V353
    {
        public const string query = @"

CREATE TABLE [dbo].[MojEracunDmsImportLog](
	[Id] [bigint] IDENTITY(1,1) NOT NULL,
	[DocumentId] [varchar](100) NOT NULL,
	[EletronicId] [varchar](100) NULL,
	[DatumUvoza] [date] NOT NULL,
	[OperaterUvoza] [varchar](100) NULL,
	[Napomena] [varchar](500) NULL,
 CONSTRAINT [PK_MojEracunDmsImportLog] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]


";
    }
}
