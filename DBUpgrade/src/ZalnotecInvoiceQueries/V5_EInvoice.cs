/*
 * Creates EraSentLog, an append-style log of messages and checksums tied to rows of EraSent. The
 * foreign key requires dbo.EraSent to exist with a bigint Id before this runs.
 */
namespace DBUpgrade.ZalnotecInvoiceQueries
{
    public class V5_EInvoice
    {
        /// <summary>
        /// Message and Checksum are NOT NULL with no default, so every insert supplies them. Under
        /// the default NO ACTION, an EraSent row with log rows cannot be deleted until those rows
        /// are removed.
        /// </summary>
        public const string query = """


                                    --------------------------------------------
                                    -- ERA SENT LOG
                                    --------------------------------------------
                                    CREATE TABLE [dbo].[EraSentLog](
                                    	[Id] [bigint] IDENTITY(1,1) NOT NULL,
                                    	[UtcTimestamp] [datetimeoffset](7) NOT NULL,
                                    	[LocalTimestamp] [datetimeoffset](7) NOT NULL,
                                    	[Message] [varchar](max) NOT NULL,
                                    	[AdditionalMessage] [varchar](max) NULL,
                                    	[Checksum] [varchar](500) NOT NULL,
                                    	[EraSent_Id] [bigint] NOT NULL,
                                     CONSTRAINT [PK_EraSentLog] PRIMARY KEY CLUSTERED 
                                    (
                                    	[Id] ASC
                                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]
                                    ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]

                                    ALTER TABLE [dbo].[EraSentLog]  WITH CHECK ADD  CONSTRAINT [FK_EraSentLog_EraSent] FOREIGN KEY([EraSent_Id])
                                    REFERENCES [dbo].[EraSent] ([Id])

                                    ALTER TABLE [dbo].[EraSentLog] CHECK CONSTRAINT [FK_EraSentLog_EraSent]





                                    """;
    }
}
