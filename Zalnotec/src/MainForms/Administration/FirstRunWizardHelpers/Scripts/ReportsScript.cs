/*
 * Returns two T-SQL strings for a single shared reports database with a fixed name, taking no
 * parameters. Neither string checks whether the database or table already exists, so running
 * either one again fails on the existing object.
 */
namespace Zalnotec.MainForms.Administration.FirstRunWizardHelpers.Scripts
{
    /// <summary>
    /// Builds the ZalnotecReports database: queryCreateDatabase creates it and query adds the
    /// Reports table, so queryCreateDatabase has to run first.
    /// </summary>
    internal class ReportsScript
    {
        internal static string queryCreateDatabase()
        {
            return @"USE [master]
			CREATE DATABASE [ZalnotecReports]";
        }

        /// <summary>
        /// The primary key constraint is named WebID but covers the identity ID column; the
        /// separate WebID column is NOT NULL with no default, so inserts must supply it. Defaults
        /// cover VersionNumber 1, Custom 0, Aktivan 1 and Licenced 0. That leaves WebID, FileName,
        /// the three Code columns, Base64, Title, CreatedDate and CreatedUser as the values every
        /// insert must give.
        /// </summary>
        internal static string query()
        {
            return @"USE [ZalnotecReports]

				/****** Object:  Table [dbo].[Reports]    Script Date: 02/22/2018 09:06:41 ******/
				SET ANSI_NULLS ON

				SET QUOTED_IDENTIFIER ON

				SET ANSI_PADDING ON

				CREATE TABLE [dbo].[Reports](
					[ID] [int] IDENTITY(1,1) NOT NULL,
					[WebID] [int] NOT NULL,
					[FileName] [varchar](100) NOT NULL,
					[CodeApp] [varchar](3) NOT NULL,
					[CodeModule] [varchar](3) NOT NULL,
					[CodeNr] [varchar](3) NOT NULL,
					[VersionNumber] [int] NOT NULL,
					[CodeModuleDescription] [varchar](100) NULL,
					[SourceName] [varchar](100) NULL,
					[Base64] [varchar](max) NOT NULL,
					[Title] [varchar](50) NOT NULL,
					[CreatedDate] [datetime] NOT NULL,
					[CreatedUser] [varchar](100) NOT NULL,
					[Notes] [varchar](255) NULL,
					[Size] [decimal](18, 5) NULL,
					[Custom] [bit] NOT NULL,
					[Aktivan] [bit] NOT NULL,
					[Licenced] [bit] NOT NULL,
				 CONSTRAINT [WebID] PRIMARY KEY CLUSTERED 
				(
					[ID] ASC
				)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
				) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]

				SET ANSI_PADDING OFF

				/****** Object:  Default [DF_Reports_VersionNumber]    Script Date: 02/22/2018 09:06:41 ******/
				ALTER TABLE [dbo].[Reports] ADD  CONSTRAINT [DF_Reports_VersionNumber]  DEFAULT ((1)) FOR [VersionNumber]

				/****** Object:  Default [DF_Reports_Custom]    Script Date: 02/22/2018 09:06:41 ******/
				ALTER TABLE [dbo].[Reports] ADD  CONSTRAINT [DF_Reports_Custom]  DEFAULT ((0)) FOR [Custom]

				/****** Object:  Default [DF_Reports_Aktivan]    Script Date: 02/22/2018 09:06:41 ******/
				ALTER TABLE [dbo].[Reports] ADD  CONSTRAINT [DF_Reports_Aktivan]  DEFAULT ((1)) FOR [Aktivan]

				/****** Object:  Default [DF_Reports_Licenced]    Script Date: 02/22/2018 09:06:41 ******/
				ALTER TABLE [dbo].[Reports] ADD  CONSTRAINT [DF_Reports_Licenced]  DEFAULT ((0)) FOR [Licenced]

";
        }
    }
}
