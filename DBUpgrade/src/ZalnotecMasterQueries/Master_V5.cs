/*
 * Holds the script that creates SystemTableLoggedIn with an int identity Id as its clustered key.
 * The other seven columns, from ProfileIdentificator to PCInfo, are all NOT NULL with no default,
 * so every insert must supply all seven.
 */
namespace DBUpgrade.ZalnotecMasterQueries
{


public class Master_V5
    {
        public const string query = @"CREATE TABLE [dbo].[SystemTableLoggedIn](
    [Id][int] IDENTITY(1,1) NOT NULL,
    [ProfileIdentificator] [varchar](500) NOT NULL,
    [DateLogged] [datetime]
        NOT NULL,
    [UserId] [varchar](100) NOT NULL,
    [CPUId] [varchar](100) NOT NULL,
    [UserMail] [varchar](300) NOT NULL,
    [AppId] [varchar](50) NOT NULL,
    [PCInfo] [varchar](300) NOT NULL,
CONSTRAINT[PK_SystemTableLoggedIn] PRIMARY KEY CLUSTERED
(
[Id] ASC
)WITH(PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]
) ON[PRIMARY]



SET ANSI_PADDING OFF";
    }
}
