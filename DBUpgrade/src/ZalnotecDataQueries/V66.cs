/*
 * Creates ArhivskeGodine, one row per archive year with the operator, a note and a timestamp.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V66
    {
        /// <summary>
        /// Godina is varchar(4), so a four-digit year fits exactly. Zatvaranje defaults to 1
        /// through an inline, system-named constraint. DatumVrijeme, Operater and Napomena have no
        /// defaults, so every insert must supply them.
        /// </summary>
        public const string query =
@"CREATE TABLE [dbo].[ArhivskeGodine](
	                                [Id] [int] IDENTITY(1,1) NOT NULL,
	                                [Godina] [varchar](4) NOT NULL,
	                                [Operater] [varchar](200) NOT NULL,
	                                [Napomena] [varchar](200) NOT NULL,
                                    [Zatvaranje] [bit] NOT NULL default(1),
	                                [DatumVrijeme] [datetime] NOT NULL,
                                 CONSTRAINT [PK_ArhivskeGodine] PRIMARY KEY CLUSTERED 
                                (
	                                [Id] ASC
                                )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                                ) ON [PRIMARY]
";
    }
}
