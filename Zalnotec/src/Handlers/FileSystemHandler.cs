/*
 * Two folder helpers that report success as a bool instead of throwing. One removes a folder and
 * everything inside it; the other tests write access by creating a temporary file.
 */
using System.IO;

namespace Zalnotec.Handlers
{
    internal static class FileSystemHandler
    {
        internal static bool DeleteDirectoryWithAllContentInside(string pathToDirectory)
        {
            try
            {
                DirectoryInfo directoryInfo = new DirectoryInfo(pathToDirectory);

                // Subfolders go first, each removed recursively by Delete(true), then the
                // top-level files, then the folder itself. A missing folder, or the first failure,
                // returns false and may leave part of the content deleted.
                foreach (var directory in directoryInfo.GetDirectories())
                {
                    foreach (var file in directory.GetFiles())
                    {
                        file.Delete();
                    }
                    directory.Delete(true);
                }
                foreach (var file in directoryInfo.GetFiles())
                {
                    file.Delete();
                }
                if (Directory.Exists(pathToDirectory))
                {
                    Directory.Delete(pathToDirectory);
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        internal static bool IsDirectoryWritable(string pathToDirectory)
        {
            try
            {
                // The random name avoids clashing with existing files. DeleteOnClose removes the
                // file when the stream is disposed, so a successful check leaves nothing behind.
                using (FileStream fs = File.Create(Path.Combine(pathToDirectory, Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose))
                {
                    // Proba uspješna 
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
