/*
 * Builds T-SQL for two per-company databases, an e-invoice one and a document one, each named by a
 * fixed prefix followed by oIB, "_" and sRedniBroj inside brackets. For each database a create
 * script runs from master, then a second script switches into the same name and adds
 * SystemVerzija, so both calls need identical arguments and the create script must run first.
 */
namespace Zalnotec.MainForms.Administration.FirstRunWizardHelpers.Scripts
{
    partial class DataScript
    {
        /// <summary>
        /// Eleven characters long, the same width as the char(11) OIB column of the Tvrtka table in
        /// the master script.
        /// </summary>
        internal static string OIB = "10000000000";

        /// <summary>
        /// Doubles every ']' so a value cannot close the bracketed name early, e.g. "12]3" becomes
        /// "12]]3"; null stays null and concatenates as an empty string, giving names like
        /// ZalnotecEInvoice_1.
        /// </summary>
        private static string EscapeName(string value)
        {
            return value?.Replace("]", "]]");
        }

        #region DataBase

        /// <summary>
        /// There is no existence check, so a second run with the same pair makes SQL Server report
        /// that the database already exists; e.g. "123" and "1" give [ZalnotecEInvoice123_1].
        /// </summary>
        internal static string queryCreateEinvoiceDatabase(string oIB, string sRedniBroj)
        {
            return @"USE [master]
			CREATE DATABASE [ZalnotecEInvoice" + EscapeName(oIB) + "_" + EscapeName(sRedniBroj) + "]";
        }
        /// <summary>
        /// Adds no rows; because of the two defaults, a row inserted with DEFAULT VALUES reads
        /// ('verzija', 0).
        /// </summary>
        internal static string queryAddSystemVersionTableToEinvoiceDatabase(string oIB, string sRedniBroj)
        {
            return @"USE [ZalnotecEInvoice" + EscapeName(oIB) + "_" + EscapeName(sRedniBroj) + @"]

					/**************************************** [Reports] (Kreiraj tablicu SystemVerzija) ****************************************/

					CREATE TABLE [dbo].[SystemVerzija](
						[ID] [varchar](50) NOT NULL,
						[DatabaseVersion] [int] NOT NULL
					) ON [PRIMARY]

					ALTER TABLE [dbo].[SystemVerzija] ADD  CONSTRAINT [DF_SystemVerzija_ID]  DEFAULT ('verzija') FOR [ID]
					ALTER TABLE [dbo].[SystemVerzija] ADD  CONSTRAINT [DF_SystemVerzija_DatabaseVersion]  DEFAULT ((0)) FOR [DatabaseVersion]

					";
        }

        internal static string queryCreateDocumentDatabase(string oIB, string sRedniBroj)
        {
            return @"USE [master]
			CREATE DATABASE [ZalnotecDocument" + EscapeName(oIB) + "_" + EscapeName(sRedniBroj) + "]";
        }
        internal static string queryAddSystemVersionTableToDocumentDatabase(string oIB, string sRedniBroj)
        {
            return @"USE [ZalnotecDocument" + EscapeName(oIB) + "_" + EscapeName(sRedniBroj) + @"]

					/**************************************** [Reports] (Kreiraj tablicu SystemVerzija) ****************************************/

					CREATE TABLE [dbo].[SystemVerzija](
						[ID] [varchar](50) NOT NULL,
						[DatabaseVersion] [int] NOT NULL
					) ON [PRIMARY]

					ALTER TABLE [dbo].[SystemVerzija] ADD  CONSTRAINT [DF_SystemVerzija_ID]  DEFAULT ('verzija') FOR [ID]
					ALTER TABLE [dbo].[SystemVerzija] ADD  CONSTRAINT [DF_SystemVerzija_DatabaseVersion]  DEFAULT ((0)) FOR [DatabaseVersion]

					";
        }

        #endregion DataBase

    }
}
