/*
 * Holds the script that switches to ZalnotecMaster and creates MasterDetails with an int identity
 * Id and nullable owner, bulk flag and application id columns. No primary key is declared.
 */
namespace DBUpgrade.ZalnotecMasterQueries
{


    public class Master_V1
    {
        public const string query = @"USE [ZalnotecMaster]


/****** Object:  Table [dbo].[MasterDetails]    Script Date: 11/08/2017 13:46:07 ******/
SET ANSI_NULLS ON


SET QUOTED_IDENTIFIER ON


SET ANSI_PADDING ON


CREATE TABLE [dbo].[MasterDetails](
    [Id] [int] IDENTITY(1,1) NOT NULL,
	[MasterOwner] [char](11) NULL,
	[IsBulk] [bit] NULL,
	[AplikacijaId] [int] NULL
) ON [PRIMARY]



SET ANSI_PADDING OFF



";


    }

}
