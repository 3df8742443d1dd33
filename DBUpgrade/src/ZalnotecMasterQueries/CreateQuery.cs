/*
 * Holds the script that switches to ZalnotecMaster and creates SystemVerzija when no base table of
 * that name exists. It then adds defaults of 'verzija' for ID and 1 for DatabaseVersion and leaves
 * the version at 0.
 */
namespace DBUpgrade.ZalnotecMasterQueries
{
       

    /// <summary>
    /// Prepares the version table in ZalnotecMaster and seeds version 0.
    /// </summary>
    public class CreateQuery
    {
        /// <summary>
        /// The IF NOT EXISTS covers only the CREATE TABLE, so both ALTER TABLE statements always
        /// run, and adding a constraint whose name already exists raises an error. ID has no key,
        /// so the INSERT adds a 'verzija' row even when the UPDATE before it has already set one to
        /// 0.
        /// </summary>
        public const string CrQuery = @"
                                    USE [ZalnotecMaster]
                                    /****** Object:  Table [dbo].[SystemVerzija]    Script Date: 11/08/2017 12:30:48 ******/
                                    SET ANSI_NULLS ON

                                    SET QUOTED_IDENTIFIER ON
                                    SET ANSI_PADDING ON

                                    IF NOT EXISTS (SELECT 1 
                                       FROM INFORMATION_SCHEMA.TABLES 
                                       WHERE TABLE_TYPE='BASE TABLE' 
                                       AND TABLE_NAME='SystemVerzija') 
                                    CREATE TABLE [dbo].[SystemVerzija](
	                                    [ID] [varchar](50) NOT NULL,
	                                    [DatabaseVersion] [int] NOT NULL
                                    ) ON [PRIMARY]
                                    SET ANSI_PADDING OFF
                                    ALTER TABLE [dbo].[SystemVerzija] ADD  CONSTRAINT [DF_SystemVerzija_ID]  DEFAULT ('verzija') FOR [ID]
                                    ALTER TABLE [dbo].[SystemVerzija] ADD  CONSTRAINT [DF_SystemVerzija_DatabaseVersion]  DEFAULT ((1)) FOR [DatabaseVersion]


                                    UPDATE SystemVerzija SET DatabaseVersion = 0 where ID = 'verzija'

                                    INSERT INTO SystemVerzija (ID, DatabaseVersion)
                                    VALUES ('verzija',0); 

";


    }
}
