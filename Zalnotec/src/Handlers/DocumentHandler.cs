/*
 * Moves documents between local files and a documents database, where each file is stored as a
 * Base64 string under a newly generated GUID reference. On upload, the dialog method first checks
 * the extension and size of every chosen file and rejects the whole selection on the first
 * failure. It then saves each file through SaveDocumentIntoDocumentsDatabase, each in its own
 * context and transaction, so a failed file leaves the others saved. Retrieval, deletion and
 * preview look a row up by reference, after GlobalHelper has set the connection string for the
 * given database id. Preview writes into a shared temp folder, which is emptied as far as possible
 * before each preview. Errors are logged through LogHandler and reported as response flags or
 * return values rather than thrown.
 */
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Modules;
using Zalnotec.Helpers;
using Zalnotec.Localization;
using Zalnotec.Models;
using Zalnotec.Models.Custom;
using Zalnotec.Models.Custom.DocumentHandler;
using Zalnotec.Models.ZalnotecDocuments;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Settings.Global;

namespace Zalnotec.Handlers
{
    /// <summary>
    /// Holds no state; every method builds its own GlobalHelper and context, so instances can be
    /// created freely.
    /// </summary>
    public class DocumentHandler
    {
        /// <summary>
        /// Returns one response per saved file, or a single response when validation fails, the
        /// dialog is cancelled or an exception occurs. Callers tell these apart by
        /// IsValidationError, IsOperationCancelled, IsGeneralError and IsSuccess.
        /// </summary>
        public async Task<List<SaveDocumentsResponse>> SaveDocumentIntoDocumentsDatabaseWithFileDialog(bool isMultiselectAllowed)
        {
            List<SaveDocumentsResponse> returnResponses = new List<SaveDocumentsResponse>();

            try
            {
                XtraOpenFileDialog openFileDialog = new XtraOpenFileDialog();
                openFileDialog.Title = AppStringGlobal.chooseFile;
                // The filter only narrows what the dialog lists; the extensions are checked again
                // below before anything is saved.
                openFileDialog.Filter = AppStringGlobal.documents + " (*.doc;*.docx;*.xls;*.xlsx;*.pdf;*.txt)|*.doc;*.docx;*.xls;*.xlsx;*.pdf;*.txt";
                openFileDialog.FilterIndex = 1;
                // With multiselect off, FileNames still holds the single chosen file, so the loops
                // below work either way.
                openFileDialog.Multiselect = isMultiselectAllowed;
                openFileDialog.CheckFileExists = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string[] supportedExtensions = { ".doc", ".docx", ".xls", ".xlsx", ".pdf", ".txt" };
                    bool hasUnsupportedFile = false;
                    // The extension is lowercased before the lookup, so "REPORT.PDF" passes. A
                    // file with no extension yields an empty extension and is rejected, and one
                    // bad file rejects the whole selection.
                    foreach (string fileName in openFileDialog.FileNames)
                    {
                        if (!supportedExtensions.Contains(Path.GetExtension(fileName).ToLowerInvariant()))
                        {
                            hasUnsupportedFile = true;
                            break;
                        }
                    }

                    if (hasUnsupportedFile)
                    {
                        returnResponses.Add(new SaveDocumentsResponse
                        {
                            IsGeneralError = false,
                            IsSuccess = false,
                            IsValidationError = true,
                            ValidationErrorDescription = AppStringGlobal.oneOrMoreUnsupportedFiles
                        });
                        return returnResponses;
                    }

                    bool hasOversizedFile = false;
                    foreach (string fileName in openFileDialog.FileNames)
                    {
                        // The megabyte value is compared as a whole number, and the test is
                        // strictly greater than. With a limit of 10, a file converting to 11 is
                        // rejected, while one converting to exactly 10 passes.
                        if (Convert.ToInt32(ConversionHandler.ConvertBytesToMegaBytes(new FileInfo(fileName).Length)) > GlobalSettings.maxFileSizeForDocumentUploadInMegabytes)
                        {
                            hasOversizedFile = true;
                            break;
                        }
                    }

                    if (hasOversizedFile)
                    {
                        returnResponses.Add(new SaveDocumentsResponse
                        {
                            IsGeneralError = false,
                            IsSuccess = false,
                            IsValidationError = true,
                            ValidationErrorDescription = AppStringGlobal.oneOrMoreOversizedFiles
                        });
                        return returnResponses;
                    }

                    // Files are saved one after another. A failure in one file is recorded in its
                    // own response, and the loop goes on. IsValidationError is false here because
                    // validation has already passed for all files.
                    foreach (string fileName in openFileDialog.FileNames)
                    {
                        var response = await SaveDocumentIntoDocumentsDatabase(fileName);
                        returnResponses.Add(new SaveDocumentsResponse
                        {
                            IsGeneralError = response.IsGeneralError,
                            IsSuccess = response.IsSuccess,
                            IsValidationError = false,
                            Reference = response.Reference,
                            DatabaseId = response.DatabaseId,
                            GeneralErrorDescription = response.GeneralErrorDescription,
                            OriginalFileName = response.OriginalFileName
                        });
                    }

                    return returnResponses;
                }
                else
                {
                    // A cancelled dialog yields one response with IsOperationCancelled set and no
                    // file touched.
                    returnResponses.Add(new SaveDocumentsResponse
                    {
                        IsGeneralError = false,
                        IsSuccess = false,
                        IsOperationCancelled = true,
                    });

                    return returnResponses;
                }
            }

            catch (Exception ex)
            {
                // An exception here is added to the same list, so responses for files already
                // processed in the loop stay ahead of this error entry.
                LogHandler.ErrorLog(ModuleEnum.DMS_HANDLER, ex, "SaveDocumentIntoDocumentsDatabaseWithFileDialog");

                returnResponses.Add(new SaveDocumentsResponse
                {
                    IsGeneralError = true,
                    IsSuccess = false,
                    GeneralErrorDescription = ex.Message
                });

                return returnResponses;
            }
        }

        /// <summary>
        /// Saves one file into the current default documents database. On success it returns the
        /// new GUID reference, that database id and the original file name. Failures come back as
        /// IsGeneralError with a description.
        /// </summary>
        public async Task<SaveDocumentsResponse> SaveDocumentIntoDocumentsDatabase(string documentPath)
        {
            SaveDocumentsResponse response = new SaveDocumentsResponse();

            GlobalHelper globalHelper = new GlobalHelper();
            // This runs before any file is read, so a missing connection returns early without
            // touching the file system.
            if (!globalHelper.InitializeCurrentDocumentZalnotecDatabaseConnectionString())
            {
                LogHandler.ErrorLog(ModuleEnum.DMS_HANDLER, new Exception("Failed to initialize Zalnotec Documents database connection string."), "SaveDocumentIntoDocumentsDatabase");
                response.IsGeneralError = true;
                response.IsSuccess = false;
                response.GeneralErrorDescription = AppStringGlobal.connectionStringDocumentsNotInitialized;
                return response;
            }

            // The id is returned as DatabaseId in string form. It matches the int dmsDatabaseId
            // that the retrieval, delete and preview methods take.
            int? idDmsBaze = globalHelper.GetCurrentDefaultDocumentZalnotecDatabaseId();
            if (!idDmsBaze.HasValue)
            {
                LogHandler.ErrorLog(ModuleEnum.DMS_HANDLER, new Exception("Failed to initialize Zalnotec Documents database connection string."), "SaveDocumentIntoDocumentsDatabase");
                response.IsGeneralError = true;
                response.IsSuccess = false;
                response.GeneralErrorDescription = AppStringGlobal.connectionStringDocumentsNotInitialized;
                return response;
            }

            using (ZalnotecDocumentsContext context = new ZalnotecDocumentsContext())
            {
                // The file read sits inside this try, so an unreadable path is also rolled back
                // and reported as a general error rather than thrown.
                using var transaction = await context.Database.BeginTransactionAsync();
                try
                {
                    MimeTypeHandler mimeTypeHandler = new MimeTypeHandler();
                    Documents document = new Documents()
                    {
                        Referenca = Guid.NewGuid().ToString(),
                        Naziv = Path.GetFileNameWithoutExtension(documentPath),
                        Ekstenzija = Path.GetExtension(documentPath),
                        MimeType = mimeTypeHandler.GetMimeType(Path.GetExtension(documentPath)),
                        Base64Dokument = Convert.ToBase64String(File.ReadAllBytes(documentPath)),
                        VelicinaBytes = new FileInfo(documentPath).Length
                    };

                    context.Documents.Add(document);
                    await context.SaveChangesAsync();
                    await transaction.CommitAsync();

                    response.IsSuccess = true;
                    response.Reference = document.Referenca;
                    // The nullable id has a value at this point, so this gives plain digits such
                    // as "3".
                    response.DatabaseId = idDmsBaze.ToString();
                    response.OriginalFileName = $"{document.Naziv}{document.Ekstenzija}";

                    return response;
                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();
                    LogHandler.ErrorLog(ModuleEnum.DMS_HANDLER, ex, "SaveDocumentIntoDocumentsDatabase");
                    response.IsGeneralError = true;
                    response.IsSuccess = false;
                    response.GeneralErrorDescription = ex.Message;

                    return response;
                }
            }
        }

        /// <returns>True if the document(s) were saved, false if the operation was cancelled or no documents were given, null if the document was not found or an error occurred</returns>
        public async Task<bool?> RetrieveDocumentFromDocumentsDatabaseWithFileDialog(List<(string referenca, int dmsDatabaseId)> documents)
        {
            try
            {
                // A null list counts as nothing to save and returns false. An empty list falls to
                // the multi-document branch: the folder dialog is shown, nothing is written, and
                // true is returned if the user confirms.
                if (documents == null)
                {
                    return false;
                }

                if (documents.Count == 1)
                {
                    var singleDocument = documents[0];
                    // The document is fetched before any dialog opens, so a missing row, a
                    // connection failure or a query error returns null without prompting the user.
                    var dbDocument = await RetrieveDocumentFromDocumentsDatabase(singleDocument.referenca, singleDocument.dmsDatabaseId);
                    if (dbDocument == null)
                    {
                        return null;
                    }
                    else
                    {
                        XtraSaveFileDialog saveFileDialog = new XtraSaveFileDialog();
                        saveFileDialog.Title = AppStringGlobal.saveFile;
                        // The suggested name restores the original name plus extension, for
                        // example "Report.v2" + ".pdf".
                        saveFileDialog.FileName = dbDocument.Naziv + dbDocument.Ekstenzija;

                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            // Decoding the Base64 text gives back the original bytes.
                            // WriteAllBytes replaces any existing file at the chosen path.
                            File.WriteAllBytes(saveFileDialog.FileName, Convert.FromBase64String(dbDocument.Base64Dokument));
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    // For several documents the folder is chosen once, and each file is written
                    // there under its stored name. Two documents with the same name and extension
                    // end up as one file, and the later one wins.
                    string filePath = string.Empty;

                    XtraFolderBrowserDialog xtraFolderBrowserDialog = new XtraFolderBrowserDialog();
                    xtraFolderBrowserDialog.Description = AppStringGlobal.chooseSaveLocation;

                    if (xtraFolderBrowserDialog.ShowDialog() == DialogResult.OK)
                    {
                        filePath = xtraFolderBrowserDialog.SelectedPath;
                    }
                    else
                    {
                        return false;
                    }

                    // Each item carries its own database id, so one call can gather documents from
                    // different databases. An exception ends the loop and returns null, and files
                    // already written stay on disk.
                    foreach (var document in documents)
                    {
                        var dbDocument = await RetrieveDocumentFromDocumentsDatabase(document.referenca, document.dmsDatabaseId);
                        File.WriteAllBytes(Path.Combine(filePath, dbDocument.Naziv + dbDocument.Ekstenzija), Convert.FromBase64String(dbDocument.Base64Dokument));
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.DMS_HANDLER, ex, "RetrieveDocumentFromDocumentsDatabaseWithFileDialog");
                return null;
            }
        }

        /// <summary>
        /// Returns the first row with the given reference, or null. Null can mean not found, a
        /// failed connection setup or a query exception; callers cannot tell these apart, though
        /// the last two are logged.
        /// </summary>
        public async Task<Documents> RetrieveDocumentFromDocumentsDatabase(string reference, int dmsDatabaseId)
        {
            GlobalHelper globalHelper = new GlobalHelper();
            // Unlike saving, which uses the current default database, this targets the database
            // named by dmsDatabaseId.
            if (!globalHelper.InitializeDocumentZalnotecDatabaseConnectionString(dmsDatabaseId))
            {
                LogHandler.ErrorLog(ModuleEnum.DMS_HANDLER, new Exception("Failed to initialize Zalnotec Documents database connection string."), "RetrieveDocumentFromDocumentsDatabase");
                return null;
            }

            Documents document = null;
            using (ZalnotecDocumentsContext context = new ZalnotecDocumentsContext())
            {
                try { document = await context.Documents.Where(x => x.Referenca == reference).FirstOrDefaultAsync(); } catch (Exception ex) { LogHandler.ErrorLog(ModuleEnum.DMS_HANDLER, ex, "RetrieveDocumentFromDocumentsDatabase"); return null; }
            }
            return document;
        }

        /// <summary>
        /// Returns true only when a matching row was found and removed. A missing row, a failed
        /// connection setup or an exception all return false.
        /// </summary>
        public async Task<bool> DeleteDocumentFromDocumentsDatabase(string referenca, int dmsDatabaseId)
        {
            GlobalHelper globalHelper = new GlobalHelper();
            if (!globalHelper.InitializeDocumentZalnotecDatabaseConnectionString(dmsDatabaseId))
            {
                LogHandler.ErrorLog(ModuleEnum.DMS_HANDLER, new Exception("Failed to initialize Zalnotec Documents database connection string."), "PreviewDocumentFromDocumentsDatabase");
                return false;
            }

            using (ZalnotecDocumentsContext context = new ZalnotecDocumentsContext())
            {
                try
                {
                    Documents document = null;
                    document = await context.Documents.Where(x => x.Referenca == referenca).FirstOrDefaultAsync();
                    if (document != null)
                    {
                        context.Documents.Remove(document);
                        // The removal is committed synchronously with SaveChanges, while the
                        // lookup above was awaited.
                        context.SaveChanges();
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception ex) { LogHandler.ErrorLog(ModuleEnum.DMS_HANDLER, ex, "DeleteDocumentFromDocumentsDatabase"); return false; }
            }
        }

        /// <summary>
        /// Retrieves a document from the database, writes it to the temp folder,
        /// and opens it with the system's default program using ShellExecute.
        /// </summary>
        /// <param name="reference">Document reference (GUID) in the database.</param>
        /// <param name="dmsDatabaseId">DMS database ID.</param>
        /// <returns>
        /// True if the document was found, saved, and the system process was started successfully.
        /// False if the document was not found or an error occurred.
        /// </returns>
        public async Task<bool> PreviewDocumentFromDocumentsDatabase(string reference, int dmsDatabaseId)
        {
            GlobalHelper globalHelper = new GlobalHelper();
            if (!globalHelper.InitializeDocumentZalnotecDatabaseConnectionString(dmsDatabaseId))
            {
                LogHandler.ErrorLog(ModuleEnum.DMS_HANDLER, new Exception("Failed to initialize Zalnotec Documents database connection string."), "PreviewDocumentFromDocumentsDatabase");
                return false;
            }

            Documents document = null;

            using (ZalnotecDocumentsContext context = new ZalnotecDocumentsContext())
            {
                try
                {
                    // Cleanup runs on every preview, before the lookup, so files from earlier
                    // previews are removed. Files still held open by a viewer stay, because delete
                    // failures are ignored.
                    CleanupPreviewTempFolder();

                    document = await context.Documents.Where(x => x.Referenca == reference).FirstOrDefaultAsync();
                    if (document != null)
                    {
                        Directory.CreateDirectory(GlobalSettings.PreviewTempFolderPath);
                        // The temp file is named by reference, not by original name, so two
                        // documents that share a name get separate preview files, for example
                        // "<guid>.pdf".
                        string filePath = Path.Combine(GlobalSettings.PreviewTempFolderPath, reference + document.Ekstenzija);
                        File.WriteAllBytes(filePath, Convert.FromBase64String(document.Base64Dokument));
                        ProcessStartInfo processStartInfo = new ProcessStartInfo
                        {
                            FileName = filePath,
                            UseShellExecute = true
                        };
                        // Process.Start returns null when no new process is started, for example
                        // when an already running program takes the file. This method then returns
                        // false even if the file is shown.
                        Process process = Process.Start(processStartInfo);
                        return process != null;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception ex) { LogHandler.ErrorLog(ModuleEnum.DMS_HANDLER, ex, "PreviewDocumentFromDocumentsDatabase"); return false; }
            }
        }

        /// <summary>
        /// Removes only files directly in the preview folder; subfolders are left alone. A folder
        /// that does not exist yet is simply skipped.
        /// </summary>
        private static void CleanupPreviewTempFolder()
        {
            if (!Directory.Exists(GlobalSettings.PreviewTempFolderPath))
            {
                return;
            }

            foreach (string file in Directory.GetFiles(GlobalSettings.PreviewTempFolderPath))
            {
                try
                {
                    File.Delete(file);
                }
                catch
                {
                    //Ignore... the file may be still in use
                }
            }
        }
    }
}
