/*
 * Creates EraReceivedLiquidationLog, where each row records the person, date and signature for one
 * liquidation of an EraReceived row. It must run after V3_EInvoice, since the foreign key needs
 * EraReceived.
 */
namespace DBUpgrade.ZalnotecInvoiceQueries
{
    public class V4_EInvoice
    {
        /// <summary>
        /// EraReceived_Id is bigint to match EraReceived.Id, as SQL Server requires for a foreign
        /// key. The constraint uses the default NO ACTION, so deleting an EraReceived row that
        /// still has log rows fails. datetimeoffset(7) keeps the offset, so both timestamps can
        /// hold one instant, such as 10:00+00:00 and 12:00+02:00.
        /// </summary>
        public const string query = """


                                    --------------------------------------------
                                    -- ERA RECEIVED LIQUIDATION LOG
                                    --------------------------------------------
                                    CREATE TABLE [dbo].[EraReceivedLiquidationLog](
                                    	[Id] [bigint] IDENTITY(1,1) NOT NULL,
                                    	[UtcTimestamp] [datetimeoffset](7) NOT NULL,
                                    	[LocalTimestamp] [datetimeoffset](7) NOT NULL,
                                    	[LiquidatorName] [varchar](255) NOT NULL,
                                    	[LiquidatorSurname] [varchar](255) NOT NULL,
                                    	[LiquidatorIdentification] [varchar](255) NOT NULL,
                                    	[LiquidationDate] [datetime] NOT NULL,
                                    	[SignatureDetails] [varchar](max) NULL,
                                    	[SignatureType] [varchar](255) NOT NULL,
                                    	[EraReceived_Id] [bigint] NOT NULL,
                                     CONSTRAINT [PK_EraReceivedLiquidationLog] PRIMARY KEY CLUSTERED 
                                    (
                                    	[Id] ASC
                                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]
                                    ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]

                                    ALTER TABLE [dbo].[EraReceivedLiquidationLog]  WITH CHECK ADD  CONSTRAINT [FK_EraReceivedLiquidationLog_EraReceived] FOREIGN KEY([EraReceived_Id])
                                    REFERENCES [dbo].[EraReceived] ([Id])

                                    ALTER TABLE [dbo].[EraReceivedLiquidationLog] CHECK CONSTRAINT [FK_EraReceivedLiquidationLog_EraReceived]



                                    """;
    }
}
