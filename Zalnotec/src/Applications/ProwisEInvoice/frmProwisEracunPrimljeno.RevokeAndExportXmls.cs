using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Microsoft.EntityFrameworkCore.Storage;
using Newtonsoft.Json;
using Zalnotec.Enums.Modules;
using Zalnotec.Extensions;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.Models.ZalnotecInvoices;
using Zalnotec.Settings.Global;
using Zalnotec.Splashes;

namespace Zalnotec.Applications.ProwisEInvoice
{
    public partial class frmProwisEracunPrimljeno : XtraForm
    {
        #region ITEM CLICKS
        private void bbtnLiquidationRevoke_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Dohvaćanje odabranog dokumenta
                EraReceivedDto row = (EraReceivedDto)mxgvMain.GetFocusedRow();

                // Validacija odabranog dokumenta
                if (row != null)
                {
                    // Provjera da li je dokument likvidiran ili ne
                    if (row.IsLikvidiran)
                    {
                        // Dohvaćamo korisnika da li ga pitamo potvrdu da taj status mžee obrisati 
                        if (XtraMessageBox.Show(LookAndFeel, AppStringProwisEInvoice.areYouSureRemoveLiquidationStatus, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Poništi status likvidacije
                            using (ZalnotecInvoicesContext pDataContextInvoice = new ZalnotecInvoicesContext())
                            {
                                using (IDbContextTransaction transaction = pDataContextInvoice.Database.BeginTransaction())
                                {
                                    try
                                    {
                                        // Dohvaćamo dokument kojem se mjenja status likvidacije
                                        EraReceived item = pDataContextInvoice.EraReceived.Where(x => x.Id == row.Id).FirstOrDefault();
                                        // A row that is visible in the grid but no longer in the
                                        // database ends here. Nothing has been saved yet, so
                                        // leaving the using blocks disposes the uncommitted
                                        // transaction.
                                        if (item != null)
                                        {
                                            // Postavljamo sve pod nelikvidirano 
                                            item.IsLikvidiran = false;
                                            pDataContextInvoice.Update(item);
                                            // This first save already runs inside the transaction.
                                            // If the log deletion below throws, the Rollback in
                                            // the catch also undoes this status change, so the
                                            // document is never left unliquidated with its records
                                            // still present.
                                            pDataContextInvoice.SaveChanges();
                                            // Spremamo obrisane podatke kako bi mogli u loge upisati sve podatke
                                            List<string> allDeletedLiquidations = new List<string>();
                                            // Dohvaćamo sve zapise (u slučaju da su bile nazivi ili prezimena imena kojeg vlaza prelikvidira ddokumet)
                                            List<EraReceivedLiquidationLog> logs = pDataContextInvoice.EraReceivedLiquidationLog.Where(x => x.EraReceived_Id == row.Id).ToList();
                                            // Spremamo zapise u string u JSON obliku u listu izbrisanih zapisa kako bi ju mogli ispisati u loge
                                            foreach (var liquidationLog in logs)
                                            {
                                                // A fresh instance with only these listed fields is
                                                // serialized, so the audit JSON holds exactly these
                                                // values. It is built before Remove, while the
                                                // tracked entity still carries them.
                                                allDeletedLiquidations.Add(JsonConvert.SerializeObject(new EraReceivedLiquidationLog() {Id = liquidationLog.Id, UtcTimestamp = liquidationLog.UtcTimestamp, LocalTimestamp = liquidationLog.LocalTimestamp, LiquidatorName = liquidationLog.LiquidatorName, LiquidatorSurname = liquidationLog.LiquidatorSurname, LiquidatorIdentification = liquidationLog.LiquidatorIdentification, LiquidationDate = liquidationLog.LiquidationDate, SignatureDetails = liquidationLog.SignatureDetails, SignatureType = liquidationLog.SignatureType, EraReceived_Id = liquidationLog.EraReceived_Id }, Formatting.Indented));
                                                // The removals are only marked here. They are sent
                                                // by the SaveChanges below, inside the same
                                                // transaction as the status update.
                                                pDataContextInvoice.Remove(liquidationLog);
                                            }
                                            pDataContextInvoice.SaveChanges();
                                            // The commit comes before the grid row changes and
                                            // before the audit log is written. The in-memory row
                                            // and the audit entries therefore reflect only a
                                            // change the database has accepted.
                                            transaction.Commit();
                                            // The grid DTO is updated by hand to match the
                                            // committed entity, because the row was read before
                                            // the transaction began.
                                            row.IsLikvidiran = false;

                                            // Spremamo audit
                                            LogHandler.InfoLog(ModuleEnum.PROWIS_ERACUN, $"Korisnik ID: {GlobalSettings.currentUser.Id} je poništio likvidaciju primljenog dokumenta ID: {row.Id}", nameof(bbtnLiquidationRevoke_ItemClick));
                                            // Spremanje audita o brisanju logova zbog JSON ne može se spremati AddRange
                                            foreach (var deletedLiquidation in allDeletedLiquidations)
                                            {
                                                // There is one audit entry per deleted record, each
                                                // carrying that record's full JSON. If there are no
                                                // records, only the revoke entry above is written.
                                                LogHandler.InfoLog(ModuleEnum.PROWIS_ERACUN, "Korisnik ID: " + GlobalSettings.currentUser.Id + " briše likvidacijski zapis: " + deletedLiquidation, nameof(bbtnLiquidationRevoke_ItemClick));
                                            }

                                            // Refreshanje zadanog reda
                                            int focusedRowHandle = mxgvMain.FocusedRowHandle;
                                            // Only the focused row is refreshed, not the whole
                                            // grid. It uses the handle read just before, since the
                                            // revoked document is the focused one.
                                            RefreshGridDataRow(focusedRowHandle, refreshColumnsList);
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.fetchDataError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            // Returning without Commit lets the transaction be
                                            // disposed. No changes were made on this path.
                                            return;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // This undoes both the status update and any deleted
                                        // records, whichever SaveChanges reached the database
                                        // before the failure.
                                        transaction.Rollback();
                                        LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex, nameof(bbtnLiquidationRevoke_ItemClick));
                                        XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.generalGridRowReadingError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        // The error is logged and shown here and not rethrown, so
                                        // the outer catch does not report it a second time.
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Revoking is offered only for documents already marked as liquidated.
                        // Other documents get a warning and no database access.
                        XtraMessageBox.Show(LookAndFeel, AppStringProwisEInvoice.dataNotLiquidated, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    // If no row is focused, GetFocusedRow returns null, and the user sees a read
                    // error.
                    XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.generalGridRowReadingError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception exception)
            {
                // This catches failures outside the transaction block, such as opening the context
                // or showing the dialog.
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, exception, nameof(bbtnLiquidationRevoke_ItemClick));
                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.generalGridRowReadingError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Exports the signed XML of every checked row into a folder the user picks, in the layout
        /// chosen in the options form. The layout is chosen because received invoices often share a
        /// file name.
        /// </summary>
        private void bbtnExportSelectedXmls_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Validacija označenih redova za izvoz
            List<EraReceivedDto> listExportingDtos = (mxgvMain.DataSource as List<EraReceivedDto>).Where(x => x.IsCheckedExp).ToList();
            // Only rows with IsCheckedExp set are exported. If none are checked, the user gets a
            // warning and neither dialog opens.
            if (listExportingDtos.Count > 0)
            {
                // Forma za odabir načina izvoza (pošto općenito primljeni rpažuni imaju ista imena datoteka)
                frmProwisEracunExportOptions export = new frmProwisEracunExportOptions(true);
                // Cancelling the options form ends the export before any folder is picked.
                if (export.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // Postavljanje odabranog načina izvoza
                string exportingMethod = export.SelectedOption;
                // Odabir foldera
                string outputFolderPath = null;
                // Dijalog za odabir foldera gdje korisnik želi da se potpisani dokumenti spreme
                using (XtraFolderBrowserDialog folderBrowserDialog = new XtraFolderBrowserDialog())
                {
                    // Browsing starts on the desktop. The new-folder button is hidden, so the user
                    // must pick an existing folder, and the subfolders are created below it.
                    folderBrowserDialog.Description = AppStringProwisEInvoice.pleaseSelectFolder;
                    folderBrowserDialog.ShowNewFolderButton = false;
                    folderBrowserDialog.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                    {
                        outputFolderPath = folderBrowserDialog.SelectedPath;
                    }
                    else
                    {
                        // Cancelling the folder dialog also ends the export, with no message.
                        return;
                    }
                }
                // Validacija da li je odabran folder
                if (!string.IsNullOrEmpty(outputFolderPath))
                {
                    // Češki inkemenat u slučaju da je nekoliko predmeta imalo isto ime
                    int exportedCount = 0;
                    // Pokrećemo traženje iz baze
                    using (ZalnotecInvoicesContext pDataContextZalnotecInvoices = new ZalnotecInvoicesContext())
                    {
                        // Blokiranje prozora
                        UiHandler.Block(this);

                        // The splash screen is shown only if none is already open, so an open one
                        // is reused rather than stacked.
                        if (SplashScreenManager.Default == null)
                        {
                            SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                        }

                        // A failed status command is swallowed on purpose. The export proceeds
                        // even if the splash cannot show its message.
                        try
                        {
                            // The waiting message is sent once. It is not updated per file.
                            SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.ExportingPleaseWait, null);
                        }
                        catch
                        {
                        }


                        // One context serves the whole loop. Each row is reloaded by Id, so the
                        // signed XML comes from the database and not from the grid DTO.
                        foreach (var row in listExportingDtos)
                        {
                            // Učitavanje fakture
                            EraReceived item = pDataContextZalnotecInvoices.EraReceived.Where(x => x.Id == row.Id).FirstOrDefault();
                            // Rows missing from the database, and rows with an empty signed XML,
                            // are skipped silently and not counted in exportedCount.
                            if (item != null)
                            {
                                // Validacija da postoji xml za spremanje
                                if (!string.IsNullOrEmpty(item.XmlPotpisani))
                                {
                                    // Ovisno o odabranom načinu izvoza, vrstimo razliku u načinu pisanja datoteka
                                    if (exportingMethod == "X1")
                                    {
                                        // Dohvaćanje podatka o trenutnom datumu stvaranja datoteka (jedan od načina kako se može dobiti ista datoteka)
                                        string currentExportDate = DateTime.Now.ToString("yyyy-MM-dd");
                                        // Dohvaćanje OIB ili GLN podatak          
                                        string partnerIdentifier = item.PartnerOib != null ? item.PartnerOib : item.PartnerGln;
                                        // Naziv datoteke 
                                        // Zamjena slova koja nisu slova ili brojki u -
                                        string rtInternalDocumentNumber = row.InterniBrojDokumenta.ReplaceNonAlfanumericCharactersWithMinus() + ".xml";

                                        // Ovaj podatak moguće je ne bude ima se osigurati default ako nema ostalih podatka da se stvori direktorij
                                        partnerIdentifier = ToPathSegment(partnerIdentifier);
                                        // Here both a null identifier and one that ToPathSegment
                                        // trimmed to empty (for example "..") fall back to the
                                        // unknown folder.
                                        if (string.IsNullOrEmpty(partnerIdentifier))
                                        {
                                            // Ako ne postoji nijedan od podataka pod partener, stavlja se u direktorij NEPOZNATO
                                            partnerIdentifier = AppStringProwisEInvoice.unknown;
                                        }

                                        // Spremanje xml-a u zadanu datoteku
                                        try
                                        {
                                            // Provjeravamo ako je dohvaćeni direktorij već stvoren, ako nije stvaramo ga
                                            if (!Directory.Exists(Path.Combine(outputFolderPath, currentExportDate)))
                                            {
                                                // The date folder comes first, then the partner folder
                                                // inside it:
                                                // outputFolder\yyyy-MM-dd\partner\number.xml.
                                                Directory.CreateDirectory(Path.Combine(outputFolderPath, currentExportDate));
                                            }
                                            // Provjeravamo ako je direktorij dostupan za spremanje ako nije stvaramo ga
                                            if (!Directory.Exists(Path.Combine(outputFolderPath, currentExportDate, partnerIdentifier)))
                                            {
                                                Directory.CreateDirectory(Path.Combine(outputFolderPath, currentExportDate, partnerIdentifier));
                                            }
                                            // Provjera postoji li dokument u datoteci (nalatnije je provjera kad smo ga stvarali da dodajemo češki brojač)
                                            if (File.Exists(Path.Combine(outputFolderPath, currentExportDate, partnerIdentifier, rtInternalDocumentNumber)))
                                            {
                                                // Dodavanje češkog brojača (pošto su bili primljeni jednaki dolazni računi nismo stavili datum u naziv što se inače znače stavlja)
                                                rtInternalDocumentNumber = exportedCount.ToString() + "_" + rtInternalDocumentNumber;
                                            }
                                            // If the name already exists, it is prefixed with the
                                            // number of files written so far. For example, a clash
                                            // on the fourth written file gives "3_number.xml".
                                            File.WriteAllText(Path.Combine(outputFolderPath, currentExportDate, partnerIdentifier, rtInternalDocumentNumber), item.XmlPotpisani);
                                            // exportedCount is raised only after a successful write.
                                            // It serves both as the clash prefix and as the success
                                            // count shown at the end.
                                            exportedCount++;
                                        }
                                        catch
                                        {
                                            // U slučaju greške u dohvaćanju xml-a potpisanog samo nastavljamo
                                            continue;
                                        }

                                    }
                                    else if (exportingMethod == "X2")
                                    {
                                        // Dohvaćanje podatka o trenutnom datumu stvaranja datoteka (jedan od načina kako se može dobiti ista datoteka)
                                        string currentExportDate = DateTime.Now.ToString("yyyy-MM-dd");
                                        // Dohvaćanje naziv partnera 
                                        string partnerName = item.PartnerNaziv != null ? ToPathSegment(item.PartnerNaziv) : AppStringProwisEInvoice.unknown;
                                        // Naziv datoteke 
                                        // Zamjena slova koja nisu slova ili brojki u -
                                        string rtInternalDocumentNumber = row.InterniBrojDokumenta.ReplaceNonAlfanumericCharactersWithMinus() + ".xml";

                                        // Spremanje xml-a u zadanu datoteku
                                        try
                                        {
                                            // Provjeravamo ako je dohvaćeni direktorij već stvoren, ako nije stvaramo ga
                                            if (!Directory.Exists(Path.Combine(outputFolderPath, currentExportDate)))
                                            {
                                                // Layout:
                                                // outputFolder\yyyy-MM-dd\partnerName\number.xml.
                                                Directory.CreateDirectory(Path.Combine(outputFolderPath, currentExportDate));
                                            }
                                            // Provjeravamo ako je direktorij dostupan za spremanje ako nije stvaramo ga
                                            if (!Directory.Exists(Path.Combine(outputFolderPath, currentExportDate, partnerName)))
                                            {
                                                Directory.CreateDirectory(Path.Combine(outputFolderPath, currentExportDate, partnerName));
                                            }

                                            // Provjera postoji li dokument u datoteci (nalatnije je provjera kad smo ga stvarali da dodajemo češki brojač)
                                            if (File.Exists(Path.Combine(outputFolderPath, currentExportDate, partnerName, rtInternalDocumentNumber)))
                                            {
                                                // Dodavanje češkog brojača (pošto su bili primljeni jednaki dolazni računi nismo stavili datum u naziv što se inače znače stavlja)
                                                rtInternalDocumentNumber = exportedCount.ToString() + "_" + rtInternalDocumentNumber;
                                            }
                                            // The clash rule is the same as in X1: a prefix with
                                            // the current success count, and a failed write is
                                            // skipped without counting.
                                            File.WriteAllText(Path.Combine(outputFolderPath, currentExportDate, partnerName, rtInternalDocumentNumber), item.XmlPotpisani);
                                            exportedCount++;
                                        }
                                        catch
                                        {
                                            // U slučaju greške u dohvaćanju xml-a potpisanog samo nastavljamo
                                            continue;
                                        }
                                    }
                                    else if (exportingMethod == "X3")
                                    {
                                        // Dohvaćanje OIB ili GLN podatak          
                                        string partnerIdentifier = item.PartnerOib != null ? item.PartnerOib : item.PartnerGln;
                                        // Naziv datoteke 
                                        // Zamjena slova koja nisu slova ili brojki u -
                                        string rtInternalDocumentNumber = row.InterniBrojDokumenta.ReplaceNonAlfanumericCharactersWithMinus() + ".xml";

                                        // Ovaj podatak moguće je ne bude ima se osigurati default ako nema ostalih podatka da se stvori direktorij
                                        partnerIdentifier = ToPathSegment(partnerIdentifier);
                                        // This is the same empty-or-null fallback as in X1,
                                        // applied before the identifier becomes the top folder.
                                        if (string.IsNullOrEmpty(partnerIdentifier))
                                        {
                                            partnerIdentifier = AppStringProwisEInvoice.unknown;
                                        }

                                        // Dohvaćanje podatka o trenutnom datumu stvaranja datoteka (jedan od načina kako se može dobiti ista datoteka)
                                        string currentExportDate = DateTime.Now.ToString("yyyy-MM-dd");

                                        // Spremanje xml-a u zadanu datoteku
                                        try
                                        {
                                            // Provjeravamo ako je dohvaćeni direktorij već stvoren, ako nije stvaramo ga
                                            if (!Directory.Exists(Path.Combine(outputFolderPath, partnerIdentifier)))
                                            {
                                                // The order is reversed from X1. Partner comes first,
                                                // then date:
                                                // outputFolder\partner\yyyy-MM-dd\number.xml.
                                                Directory.CreateDirectory(Path.Combine(outputFolderPath, partnerIdentifier));
                                            }
                                            // Provjeravamo ako je direktorij dostupan za spremanje ako nije stvaramo ga
                                            if (!Directory.Exists(Path.Combine(outputFolderPath, partnerIdentifier, currentExportDate)))
                                            {
                                                Directory.CreateDirectory(Path.Combine(outputFolderPath, partnerIdentifier, currentExportDate));
                                            }
                                            // Provjera postoji li dokument u datoteci (nalatnije je provjera kad smo ga stvarali da dodajemo češki brojač)
                                            if (File.Exists(Path.Combine(outputFolderPath, partnerIdentifier, currentExportDate, rtInternalDocumentNumber)))
                                            {
                                                // Dodavanje češkog brojača (pošto su bili primljeni jednaki dolazni računi nismo stavili datum u naziv što se inače znače stavlja)
                                                rtInternalDocumentNumber = exportedCount.ToString() + "_" + rtInternalDocumentNumber;
                                            }
                                            // A write failure skips this document. It leaves no
                                            // file and is not counted.
                                            File.WriteAllText(Path.Combine(outputFolderPath, partnerIdentifier, currentExportDate, rtInternalDocumentNumber), item.XmlPotpisani);
                                            exportedCount++;
                                        }
                                        catch
                                        {
                                            // U slučaju greške u dohvaćanju xml-a potpisanog samo nastavljamo
                                            continue;
                                        }

                                    }
                                    else if (exportingMethod == "X4")
                                    {

                                        // Only a null name falls back to unknown. An empty result
                                        // from ToPathSegment is used as is.
                                        string partnerName = item.PartnerNaziv != null ? ToPathSegment(item.PartnerNaziv) : AppStringProwisEInvoice.unknown;
                                        string currentExportDate = DateTime.Now.ToString("yyyy-MM-dd");
                                        // Naziv datoteke 
                                        // Zamjena slova koja nisu slova ili brojki u -
                                        string rtInternalDocumentNumber = row.InterniBrojDokumenta.ReplaceNonAlfanumericCharactersWithMinus() + ".xml";

                                        // Spremanje xml-a u zadanu datoteku
                                        try
                                        {
                                            // Provjeravamo ako je dohvaćeni direktorij već stvoren, ako nije stvaramo ga
                                            if (!Directory.Exists(Path.Combine(outputFolderPath, partnerName)))
                                            {
                                                // Layout:
                                                // outputFolder\partnerName\yyyy-MM-dd\number.xml.
                                                Directory.CreateDirectory(Path.Combine(outputFolderPath, partnerName));
                                            }
                                            // Provjeravamo ako je direktorij dostupan za spremanje ako nije stvaramo ga
                                            if (!Directory.Exists(Path.Combine(outputFolderPath, partnerName, currentExportDate)))
                                            {
                                                Directory.CreateDirectory(Path.Combine(outputFolderPath, partnerName, currentExportDate));
                                            }
                                            // Provjera postoji li dokument u datoteci (nalatnije je provjera kad smo ga stvarali da dodajemo češki brojač)
                                            if (File.Exists(Path.Combine(outputFolderPath, partnerName, currentExportDate, rtInternalDocumentNumber)))
                                            {
                                                // Dodavanje češkog brojača (pošto su bili primljeni jednaki dolazni računi nismo stavili datum u naziv što se inače znače stavlja)
                                                rtInternalDocumentNumber = exportedCount.ToString() + "_" + rtInternalDocumentNumber;
                                            }
                                            // The same prefix-on-clash rule applies as in the
                                            // other layouts.
                                            File.WriteAllText(Path.Combine(outputFolderPath, partnerName, currentExportDate, rtInternalDocumentNumber), item.XmlPotpisani);
                                            exportedCount++;
                                        }
                                        catch
                                        {
                                            // U slučaju greške u dohvaćanju xml-a potpisanog samo nastavljamo
                                            continue;
                                        }


                                    }
                                    else if (exportingMethod == "X5")
                                    {
                                        string currentExportDate = DateTime.Now.ToString("yyyy-MM-dd");
                                        // There is no fallback to unknown here. If both OIB and
                                        // GLN are null, ToPathSegment returns null and the string
                                        // concatenation turns it into empty, so the name starts
                                        // with "_".
                                        string partnerIdentifier = item.PartnerOib != null ? item.PartnerOib : item.PartnerGln;
                                        // Naziv dokumenta stvara se od OIBA-GODINE-BROJA_DOKUMENTA
                                        // Naziv datoteke 
                                        // Zamjena slova koja nisu slova ili brojki u -
                                        string xmlName = ToPathSegment(partnerIdentifier) + "_" + row.DatumDokumenta.ToString("yyyy") + "_" + row.InterniBrojDokumenta.ReplaceNonAlfanumericCharactersWithMinus() + ".xml";

                                        // Spremanje xml-a u zadanu datoteku
                                        try
                                        {
                                            // Provjeravamo ako je dohvaćeni direktorij već stvoren, ako nije stvaramo ga
                                            if (!Directory.Exists(Path.Combine(outputFolderPath, currentExportDate)))
                                            {
                                                // Only the date folder is created, because this layout
                                                // puts every file directly inside it.
                                                Directory.CreateDirectory(Path.Combine(outputFolderPath, currentExportDate));
                                            }

                                            // Provjera postoji li dokument u datoteci (nalatnije je provjera kad smo ga stvarali da dodajemo češki brojač)
                                            if (File.Exists(Path.Combine(outputFolderPath, currentExportDate, xmlName)))
                                            {
                                                // Dodavanje češkog brojača (pošto su bili primljeni jednaki dolazni računi nismo stavili datum u naziv što se inače znače stavlja)
                                                xmlName = exportedCount.ToString() + "_" + xmlName;
                                            }
                                            // Because the partner and year are part of the name, a
                                            // clash needs the same partner, year and number on the
                                            // same export day.
                                            File.WriteAllText(Path.Combine(outputFolderPath, currentExportDate, xmlName), item.XmlPotpisani);
                                            exportedCount++;
                                        }
                                        catch
                                        {
                                            // U slučaju greške u dohvaćanju xml-a potpisanog samo nastavljamo
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        // Ako se odabrao nepoznat način izvoza (izazetno nemoguće)
                                        UiHandler.Unblock(this);
                                        // The UI is unblocked and the splash is closed before the
                                        // error box, so the message is not hidden behind the
                                        // splash.
                                        SplashScreenManager.CloseForm(false, true);
                                        XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.unknownExportParameter + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        // Break stops processing the remaining rows. Execution
                                        // then continues to the common unblock and summary after
                                        // the loop.
                                        break;
                                    }

                                }
                            }
                        }

                        // Deblokiranje prozora
                        UiHandler.Unblock(this);
                        // The splash is closed before the summary box, so the box is not covered
                        // by it.
                        SplashScreenManager.CloseForm(false, true);
                        // The result is written files out of checked rows. For example, 7 / 10
                        // means three were skipped because they were missing, had no XML, or
                        // failed to write.
                        XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.exportCompleted + Environment.NewLine + AppStringProwisEInvoice.exportCompletedResult + $" {exportedCount} / {listExportingDtos.Count}", AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // This is reached only when the dialog returned OK with an empty path.
                    XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.selectedPathNotFound, AppStringGlobal.generalErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                // Shown when no row in the grid is checked for export.
                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.noSelectedDocuments, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        #endregion

        // Pretvara podatak partnera u jedan valjani naziv direktorija ili datoteke
        private static string ToPathSegment(string value)
        {
            // Null passes through unchanged, so callers can test for it and choose their own
            // fallback.
            if (value == null)
            {
                return null;
            }
            // These are the characters the platform does not allow in a file name. The same set is
            // used for folder names too.
            char[] invalid = Path.GetInvalidFileNameChars();
            // Each invalid character becomes '-', and trailing dots and spaces are trimmed,
            // because Windows drops them from names. For example, "A/B. " becomes "A-B", and ".."
            // becomes an empty string.
            return new string(value.Select(c => Array.IndexOf(invalid, c) >= 0 ? '-' : c).ToArray()).TrimEnd('.', ' ');
        }
    }
}
