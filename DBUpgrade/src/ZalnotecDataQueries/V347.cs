/*
 * Adds an off-by-default isZakljucenjePoreznogPeriodaAktivno flag to PostavkeFinancijsko and a
 * flag column to KontniPlan, and creates the ZakljucenjePoreznogPerioda table.
 */
namespace DBUpgrade.ZalnotecDataQueries;

public class V347
{
    /// <summary>
    /// The UPDATE has no WHERE, so every settings row is cleared. isKontrolaPoreznogPerioda is
    /// nullable, so its DEFAULT leaves existing KontniPlan rows NULL.
    /// </summary>
    public const string query = @"

  -- POSTAVKE - Zakljucenje poreznog perioda (novi sustav)
  ALTER TABLE PostavkeFinancijsko ADD isZakljucenjePoreznogPeriodaAktivno bit NOT NULL DEFAULT ((0))
  UPDATE PostavkeFinancijsko SET DanZakljPoreznogPeriodaUMjesecu = null, ZakljucajPorezniPeriod = 0
  
  -- KONTNI PLAN (prosirenje sa bit-om zakljucenja poreznog perioda
  ALTER TABLE KontniPlan ADD isKontrolaPoreznogPerioda bit NULL DEFAULT ((0))
  
  -- TABLICA POREZNIH PERIODA (novi sustav)
CREATE TABLE [dbo].[ZakljucenjePoreznogPerioda](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[OdDatuma] [date] NOT NULL,
	[DoDatuma] [date] NULL,
	[Aktivan] [bit] NOT NULL,
	[Napomena] [varchar](1000) NULL,
 CONSTRAINT [PK_ZakljucenjePoreznogPerioda] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

";
}
