/*
 * Creates PoslSubjektGodinaNaplacReal, which holds a year with a required starting month and an
 * optional ending month.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V7
    {
        /// <summary>
        /// Godina and OdMjeseca must be given on insert; only DoMjeseca may be left null.
        /// </summary>
        public static string query = @"CREATE TABLE [dbo].[PoslSubjektGodinaNaplacReal](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[Godina] [int] NOT NULL,
	[OdMjeseca] [int] NOT NULL,
	[DoMjeseca] [int] NULL,
 CONSTRAINT [PK_PoslSubjektGodinaNaplacReal] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]
                                    ";

    }
}
