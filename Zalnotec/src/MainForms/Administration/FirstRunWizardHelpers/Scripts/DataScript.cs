using System;

namespace Zalnotec.MainForms.Administration.FirstRunWizardHelpers.Scripts
{
    partial class DataScript
    {
        /// <summary>
        /// Switches to master first, since CREATE DATABASE runs against the server.
        /// </summary>
        internal static string queryCreateDatabase(string OIB)
        {
            // Doubling "]" keeps the value inside the bracketed identifier; null yields
            // "ZalnotecData" alone.
            string safeOIB = OIB?.Replace("]", "]]");
            return $@"USE [master]
			CREATE DATABASE [ZalnotecData{safeOIB}]";
        }

        /// <summary>
        /// Runs against the data database that queryCreateDatabase has just created and adds its version table and
        /// its base schema (DataScript.BaseSchema.cs), which the updater then brings up to date.
        /// </summary>
        internal static string query(string OIB)
        {
            return @"USE [ZalnotecData" + EscapeName(OIB) + @"]

					CREATE TABLE [dbo].[SystemVerzija](
						[ID] [varchar](50) NOT NULL,
						[DatabaseVersion] [int] NOT NULL
					) ON [PRIMARY]

					ALTER TABLE [dbo].[SystemVerzija] ADD  CONSTRAINT [DF_SystemVerzija_ID]  DEFAULT ('verzija') FOR [ID]
					ALTER TABLE [dbo].[SystemVerzija] ADD  CONSTRAINT [DF_SystemVerzija_DatabaseVersion]  DEFAULT ((0)) FOR [DatabaseVersion]
					" + BaseSchema;
        }
    }
}
