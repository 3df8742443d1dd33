/*
 * Creates table KontoPozicijaPDV with an identity key ID that starts at 1 and two required int
 * columns, KontniPlan_ID and PozicijaPDVID. The CREATE fails if the table already exists.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V9
    {
        /// <summary>
        /// A static field, not a const, so its value is read at run time rather than fixed at
        /// compile time.
        /// </summary>
        public static string query = @" CREATE TABLE [dbo].[KontoPozicijaPDV](
	                                    [ID] [int] IDENTITY(1,1)  NOT NULL,
	                                    [KontniPlan_ID] [int] NOT NULL,
	                                    [PozicijaPDVID] [int] NOT NULL,
                                         CONSTRAINT [PK_KontoPozicijaPDV] PRIMARY KEY CLUSTERED 
                                        (
	                                        [ID] ASC
                                        )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                                        ) ON [PRIMARY]";
    }
}
