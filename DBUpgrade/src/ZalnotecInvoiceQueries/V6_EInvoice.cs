/*
 * Creates EraReceivedLog, the received-side counterpart of EraSentLog with the same columns,
 * referencing EraReceived from V3_EInvoice.
 */
namespace DBUpgrade.ZalnotecInvoiceQueries
{
    public class V6_EInvoice
    {
        /// <summary>
        /// EraReceived_Id is bigint to match EraReceived.Id. With the default NO ACTION, deleting
        /// an EraReceived row that still has log rows fails, and WITH CHECK validates nothing
        /// because the new table is empty.
        /// </summary>
        public const string query = """


                                    --------------------------------------------
                                    -- ERA RECEIVED LOG
                                    --------------------------------------------
                                    CREATE TABLE [dbo].[EraReceivedLog](
                                    	[Id] [bigint] IDENTITY(1,1) NOT NULL,
                                    	[UtcTimestamp] [datetimeoffset](7) NOT NULL,
                                    	[LocalTimestamp] [datetimeoffset](7) NOT NULL,
                                    	[Message] [varchar](max) NOT NULL,
                                    	[AdditionalMessage] [varchar](max) NULL,
                                    	[Checksum] [varchar](500) NOT NULL,
                                    	[EraReceived_Id] [bigint] NOT NULL,
                                     CONSTRAINT [PK_EraReceivedLog] PRIMARY KEY CLUSTERED 
                                    (
                                    	[Id] ASC
                                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]
                                    ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]

                                    ALTER TABLE [dbo].[EraReceivedLog]  WITH CHECK ADD  CONSTRAINT [FK_EraReceivedLog_EraReceived] FOREIGN KEY([EraReceived_Id])
                                    REFERENCES [dbo].[EraReceived] ([Id])

                                    ALTER TABLE [dbo].[EraReceivedLog] CHECK CONSTRAINT [FK_EraReceivedLog_EraReceived]



                                    """;
    }
}
