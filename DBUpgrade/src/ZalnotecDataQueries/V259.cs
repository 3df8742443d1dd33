/*
 * Creates the ReportParametersView table, with an identity key, report code, parameter index, name
 * and type, and one nullable column per value type, then adds SpremajZadnjeParametreIspisa to
 * PostavkeKorisnik.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V259
    {
        /// <summary>
        /// IDENTITY(1,1) numbers rows 1, 2, 3 onward; SET ANSI_PADDING OFF affects only columns
        /// created after it, so not this table.
        /// </summary>
        public const string query = @"
CREATE TABLE [dbo].[ReportParametersView](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[ReportCode] [varchar](50) NULL,
	[ParameterIndex] [int] NULL,
	[ParameterName] [varchar](300) NULL,
	[ParameterType] [varchar](250) NULL,
	[DateParameter] [date] NULL,
	[DateTimeParameter] [datetime] NULL,
	[IntegerParameter] [int] NULL,
	[NumericParameter] [numeric](18, 2) NULL,
	[StringParameter] [varchar](250) NULL,
	[BoolParameter] [bit] NULL,
	[UserId] [varchar](50) NULL,
 CONSTRAINT [PK_ReportParamtersView] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]


SET ANSI_PADDING OFF

ALTER TABLE PostavkeKorisnik ADD SpremajZadnjeParametreIspisa bit null 
 

";
    }
}
