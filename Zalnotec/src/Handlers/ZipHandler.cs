/*
 * Reports whether a path opens as a ZIP archive whose entry list can be read. Any exception, such
 * as one from a missing or corrupt file, gives false, and entry contents are not checked.
 */
using System;
using System.IO.Compression;

namespace Zalnotec.Handlers
{
    public static class ZipHandler
    {
        public static bool IsZipValid(string path)
        {
            try
            {
                using (var zip = ZipFile.OpenRead(path))
                {
                    _ = zip.Entries;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
