/*
 * Adds two members missing from older frameworks: a CloseAsync that closes at once, and a zip
 * extraction that can overwrite existing files while refusing entries that resolve outside the
 * destination folder.
 */
using System.Data.Common;
using System.IO.Compression;

namespace Zalnotec
{
    /// <summary>
    /// Members of newer .NET that the program calls and that neither net48 nor the Polyfill
    /// package gives: DbConnection.CloseAsync and ZipFile.ExtractToDirectory with overwrite.
    /// </summary>
    public static class PlatformExtensions
    {
        extension(DbConnection connection)
        {
            public Task CloseAsync()
            {
                // The connection is closed synchronously and an already completed task is
                // returned, so an awaiting caller continues at once.
                connection.Close();
                return Task.CompletedTask;
            }
        }

        extension(ZipFile)
        {
            public static void ExtractToDirectory(string sourceArchiveFileName, string destinationDirectoryName, bool overwriteFiles)
            {
                // Without overwrite, the framework's own extraction runs unchanged.
                if (!overwriteFiles)
                {
                    ZipFile.ExtractToDirectory(sourceArchiveFileName, destinationDirectoryName);
                    return;
                }
                // The destination is resolved to an absolute path once, so each entry's resolved
                // path can be compared to it by prefix.
                var destination = Path.GetFullPath(destinationDirectoryName);
                using (var archive = ZipFile.OpenRead(sourceArchiveFileName))
                {
                    foreach (var entry in archive.Entries)
                    {
                        var path = Path.GetFullPath(Path.Combine(destination, entry.FullName));
                        // An entry named ../x resolves above the destination and fails this test.
                        // Extraction stops there, and entries already extracted stay on disk.
                        if (!path.StartsWith(destination, StringComparison.OrdinalIgnoreCase))
                            throw new IOException("The archive entry " + entry.FullName + " lies outside the destination folder.");
                        // An empty Name means the entry's full name ends in a separator, so it is
                        // a folder entry and is only created.
                        if (entry.Name.Length == 0)
                        {
                            Directory.CreateDirectory(path);
                            continue;
                        }
                        Directory.CreateDirectory(Path.GetDirectoryName(path));
                        // true lets an existing file at that path be replaced.
                        entry.ExtractToFile(path, true);
                    }
                }
            }
        }
    }
}
