namespace Zalnotec.Handlers
{
    public static class ConversionHandler
    {
        /// <summary>
        /// Binary megabytes: 10485760 bytes are 10.
        /// </summary>
        public static double ConvertBytesToMegaBytes(long bytes)
        {
            return bytes / 1024d / 1024d;
        }
    }
}
