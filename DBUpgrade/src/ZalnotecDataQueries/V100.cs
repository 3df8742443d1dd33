/*
 * Creates PostavkeFinancijsko, with an identity key and one nullable int column.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V100
    {
        /// <summary>
        /// The IF NOT EXISTS guards only the CREATE TABLE. It matches by name in sys.tables, so a
        /// table of that name in any schema skips creation.
        /// </summary>
        public const string query = @" IF NOT EXISTS
   (SELECT [name]
      FROM sys.tables
      WHERE [name] = 'PostavkeFinancijsko'
   )

CREATE TABLE [dbo].[PostavkeFinancijsko](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[DanZakljPoreznogPeriodaUMjesecu] [int] NULL,
 CONSTRAINT [PK_PostavkeFinancijsko] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

";
    }
}
