/*
 * Probes a folder for access, write and read by checking that it exists, then creating, checking
 * and deleting a fixed test file named TESTFILE.infp in it. Each result goes into a DRWResponse
 * flag, and a failure inside any probe sets its flag false instead of throwing.
 */
using System;
using System.IO;
using Zalnotec.Models.Custom.FileSystem;

namespace Zalnotec.Handlers
{
    public static class FileApiHandler
    {
        public static DRWResponse TestDRW(string filePath)
        {
            DRWResponse response = new DRWResponse();

            try
            {
                response.isAccess = Directory.Exists(filePath);
            }
            catch
            {
                response.isAccess = false;
            }

            string testFile = string.Empty;
            // A backslash is added only when missing, so "D:\Share" and "D:\Share\" both give
            // "D:\Share\TESTFILE.infp".
            if (filePath.Trim().EndsWith("\\"))
            {
                testFile = filePath.Trim() + "TESTFILE" + ".infp";
            }
            else
            {
                testFile = filePath.Trim() + "\\" + "TESTFILE" + ".infp";
            }

            try
            {
                if (File.Exists(testFile))
                {
                    File.Delete(testFile);
                }
                File.Create(testFile).Dispose();
                response.isWrite = true;
            }
            catch
            {
                response.isWrite = false;
            }

            try
            {
                // isRead only means the test file exists at this point; the file is never opened
                // for reading.
                if (File.Exists(testFile))
                {
                    response.isRead = true;
                }
            }
            catch
            {
                response.isRead = false;
            }

            try
            {
                File.Delete(testFile);
            }
            catch
            {
            }

            return response;
        }
    }
}
