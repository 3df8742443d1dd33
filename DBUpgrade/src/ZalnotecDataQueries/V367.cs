/*
 * Rebuilds the Protokol index on DatumNastanka. The sys.indexes check drops the index only if it
 * is present, and this drop is needed because DROP_EXISTING is OFF, so the create would fail while
 * the old index remained.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V367
    {
        public const string query = @"

IF  EXISTS (SELECT * FROM sys.indexes WHERE object_id = OBJECT_ID(N'[dbo].[Protokol]') AND name = N'Index_ProtokolDatumNastanka')
DROP INDEX [Index_ProtokolDatumNastanka] ON [dbo].[Protokol] WITH ( ONLINE = OFF )

CREATE NONCLUSTERED INDEX [Index_ProtokolDatumNastanka] ON [dbo].[Protokol] 
(
	[DatumNastanka] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]

";
    }
}
