/*
 * Creates the Documents table: a bigint identity key, a Referenca that must be unique, and the
 * document content with its name, extension, MIME type and size.
 */
namespace DBUpgrade.ZalnotecDocumentQueries;

internal class V2_Document
{
    /// <summary>
    /// UQ_Documents_Referenca rejects a second row with the same Referenca. The 255-byte key stays
    /// within SQL Server's 900-byte index key limit. TEXTIMAGE_ON puts the varchar(max) content on
    /// PRIMARY. OPTIMIZE_FOR_SEQUENTIAL_KEY needs SQL Server 2019 or later.
    /// </summary>
    public const string query = """


                                				CREATE TABLE [dbo].[Documents](
                                				[Id] [bigint] IDENTITY(1,1) NOT NULL,
                                				[Referenca] [varchar](255) NOT NULL,
                                				[Naziv] [varchar](500) NOT NULL,
                                				[Ekstenzija] [varchar](50) NOT NULL,
                                				[MimeType] [varchar](255) NULL,
                                				[Base64Dokument] [varchar](max) NOT NULL,
                                				[VelicinaBytes] [bigint] NULL,
                                			 CONSTRAINT [PK_Documents_1] PRIMARY KEY CLUSTERED 
                                			(
                                				[Id] ASC
                                			)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY],
                                			 CONSTRAINT [UQ_Documents_Referenca] UNIQUE NONCLUSTERED 
                                			(
                                				[Referenca] ASC
                                			)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]
                                			) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]

                                        
                                """;
}
