/*
 * Exports the binary attachments found in the signed UBL XML of the received e-invoices ticked in
 * the main grid to a folder the user picks, and colours the grid rows by document type. The click
 * handler asks for a layout scheme code and a target folder, then blocks the form behind a splash
 * screen. It reloads each ticked invoice from the database by Id, parses its signed XML, and has
 * UblAttachmentHandler extract the attachments. Each attachment is written under a scheme-specific
 * folder tree built from the export date, the partner OIB/GLN or name, and the internal document
 * number. ToFolderName turns partner values into usable folder names, and a running count of
 * written files both settles name clashes and is reported at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using ObraRix.Common.Enums;
using Zalnotec.Applications.ProwisEInvoice.Helpers;
using Zalnotec.Extensions;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.Models.ZalnotecInvoices;
using XmlDocument = System.Xml.XmlDocument;

namespace Zalnotec.Applications.ProwisEInvoice
{
    public partial class frmProwisEracunPrimljeno : XtraForm
    {
		/// <summary>
		/// Runs the whole export on the UI thread; the awaits only yield during file writes, and
		/// the form stays blocked until the loop ends.
		/// </summary>
		private async void bbtnExportAttachmentsFromSelectedXmls_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The cast requires the grid to be bound to a List<EraReceivedDto>; IsCheckedExp marks
			// the rows the user ticked for export.
			var gridRows = (List<EraReceivedDto>)mxgvMain.DataSource;

			var selectedRows = gridRows.Where(x => x.IsCheckedExp)?.ToList();

			if (selectedRows.Count > 0)
			{
				// The options dialog returns the layout scheme code in SelectedOption; cancelling
				// it ends the handler before anything is written.
				var frm = new frmProwisEracunExportOptions(false);

				if (frm.ShowDialog() != DialogResult.OK)
					return;

				string odabranaShema = frm.SelectedOption;

				string putanja;
				using (var dialog = new XtraFolderBrowserDialog())
				{
					dialog.Description = AppStringProwisEInvoice.pleaseSelectFolder;
					dialog.ShowNewFolderButton = false;
					// Browsing starts at the user's desktop, and the new-folder button is hidden,
					// so only an existing folder can be chosen.
					dialog.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

					if (dialog.ShowDialog() == DialogResult.OK)
						putanja = dialog.SelectedPath;
					else
						return;
				}

				if (string.IsNullOrEmpty(putanja))
				{
					XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.selectedPathNotFound, AppStringGlobal.generalErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				// Counts only files actually written, across all rows and attachments; it feeds
				// the final summary and the prefix used on name clashes.
				var exportCounter = 0;

				// One database context serves every row lookup and is disposed after the summary
				// message.
				using (var context = new ZalnotecInvoicesContext())
				{
					// Once the form is blocked, every way out of the loop must unblock it and
					// close the splash; the unknown-scheme branch does this itself before
					// breaking, and the normal end does it after the loop.
					UiHandler.Block(this);

					// A splash is shown only when none is open, so an already visible splash is
					// reused and receives the command below.
					if (SplashScreenManager.Default == null)
					{
						SplashScreenManager.ShowForm(this, typeof(Zalnotec.Splashes.splProwisEracun), false, false);
					}

					// Updating the splash text is best effort; any failure here does not stop the
					// export.
					try
					{
						SplashScreenManager.Default.SendCommand(Zalnotec.Splashes.splProwisEracun.SplashScreenCommand.ExportingPleaseWait, null);
					}
					catch
					{

					}

					// Rows are reloaded by Id so the export uses the stored signed XML rather than
					// the grid DTO; rows no longer found or without signed XML are skipped
					// silently and not counted.
					foreach (var row in selectedRows)
					{
						var receivedInvoice = context.EraReceived.Where(x => x.Id == row.Id)?.FirstOrDefault();

						if (receivedInvoice != null && !string.IsNullOrEmpty(receivedInvoice.XmlPotpisani))
						{
							// The scheme code picks only the folder layout and file name; parsing
							// and extraction are the same in every branch. P1 date/OIB, P2
							// date/name, P3 OIB/date, P4 name/date, P5 date with OIB and year in
							// the file name, P6 date/OIB/number, P7 date/name/number.
							if (odabranaShema == "P1")
							{
								// The date is read per row in yyyy-MM-dd form, so folders sort
								// chronologically; an export that runs past midnight splits across
								// two date folders.
								var currDate = DateTime.Now.ToString("yyyy-MM-dd");
								// The OIB is preferred and the GLN is the fallback; ToFolderName
								// returns null or empty unchanged, and the "unknown" fallback is
								// applied inside the attachment loop.
								string oib = ToFolderName(receivedInvoice.PartnerOib != null ? receivedInvoice.PartnerOib : receivedInvoice.PartnerGln);

								UblDocumentTypeEnum documentType = new UblDocumentTypeEnum();
								documentType = UblDocumentTypeEnum.Undefinied;
								// Only this cast from Tip_Id decides the type; rows of type
								// Undefinied are skipped without being counted.
								documentType = (UblDocumentTypeEnum) receivedInvoice.Tip_Id;

								if (documentType != UblDocumentTypeEnum.Undefinied)
								{
									var xmldoc = new XmlDocument();
									// Malformed signed XML skips the row, like a row without
									// signed XML.
									try
									{
										xmldoc.LoadXml(receivedInvoice.XmlPotpisani);
									}
									catch
									{
										continue;
									}

									var clsAttachment = new UblAttachmentHandler();

									// A null or empty result means the document yields no
									// attachments, and nothing is written for it.
									var attachments = clsAttachment.LoadAttachments(xmldoc, documentType);


									if (attachments != null && attachments.Count > 0)
									{
										foreach (var attachment in attachments)
										{
											// The sanitised attachment name becomes the file name
											// as it stands.
											var attName = attachment.Name.ReplaceNonAlfanumericCharactersWithMinus();

											// Once replaced by the "unknown" text, oib keeps that
											// value for the remaining attachments of this row.
											if (string.IsNullOrEmpty(oib))
											{
												oib = AppStringProwisEInvoice.unknown;
											}

											try
											{
												// Missing folders are created on demand, giving the
												// layout <folder>/<date>/<OIB>/<attachment>.
												if (!Directory.Exists(Path.Combine(putanja, currDate)))
												{
													Directory.CreateDirectory(Path.Combine(putanja, currDate));
												}

												if (!Directory.Exists(Path.Combine(putanja, currDate, oib)))
												{
													Directory.CreateDirectory(Path.Combine(putanja, currDate, oib));
												}

												// A clash is resolved once by prefixing the current
												// counter: with 3 files already written, a second
												// "racun.pdf" becomes "3_racun.pdf". The prefixed
												// name is not checked again, and WriteAllBytesAsync
												// overwrites an existing file of that name.
												if (File.Exists(Path.Combine(putanja, currDate, oib, attName)))
												{
													attName = exportCounter.ToString() + "_" + attName;
												}

												await File.WriteAllBytesAsync(Path.Combine(putanja, currDate, oib, attName), attachment.Payload);

												// The counter advances only after a successful
												// write; the empty catch below swallows any I/O
												// error for this attachment, so the remaining
												// attachments are still tried.
												exportCounter++;
											}
											catch
											{

											}

										}
									}

								}



							}
							else if (odabranaShema == "P2")
							{
								var currDate = DateTime.Now.ToString("yyyy-MM-dd");
								// A null partner name falls back to the "unknown" text, which also
								// goes through ToFolderName.
								string partnerName = ToFolderName(receivedInvoice.PartnerNaziv != null ? receivedInvoice.PartnerNaziv : AppStringProwisEInvoice.unknown);


								UblDocumentTypeEnum documentType = new UblDocumentTypeEnum();
								documentType = UblDocumentTypeEnum.Undefinied;
								documentType = (UblDocumentTypeEnum) receivedInvoice.Tip_Id;

								if (documentType != UblDocumentTypeEnum.Undefinied)
								{
									var xmldoc = new XmlDocument();
									try
									{
										xmldoc.LoadXml(receivedInvoice.XmlPotpisani);
									}
									catch
									{
										continue;
									}

									var clsAttachment = new UblAttachmentHandler();

									var attachments = clsAttachment.LoadAttachments(xmldoc, documentType);


									if (attachments != null && attachments.Count > 0)
									{
										foreach (var attachment in attachments)
										{
											var attName = attachment.Name.ReplaceNonAlfanumericCharactersWithMinus();

											try
											{
												if (!Directory.Exists(Path.Combine(putanja, currDate)))
												{
													Directory.CreateDirectory(Path.Combine(putanja, currDate));
												}

												// Layout for P2 is <folder>/<date>/<partner
												// name>/<attachment>.
												if (!Directory.Exists(Path.Combine(putanja, currDate, partnerName)))
												{
													Directory.CreateDirectory(Path.Combine(putanja, currDate, partnerName));
												}

												if (File.Exists(Path.Combine(putanja, currDate, partnerName, attName)))
												{
													attName = exportCounter.ToString() + "_" + attName;
												}

												await File.WriteAllBytesAsync(Path.Combine(putanja, currDate, partnerName, attName), attachment.Payload);

												exportCounter++;
											}
											catch
											{

											}

										}
									}

								}



							}
							else if (odabranaShema == "P3")
							{
								var currDate = DateTime.Now.ToString("yyyy-MM-dd");
								string oib = ToFolderName(receivedInvoice.PartnerOib != null ? receivedInvoice.PartnerOib : receivedInvoice.PartnerGln);

								UblDocumentTypeEnum documentType = new UblDocumentTypeEnum();
								documentType = UblDocumentTypeEnum.Undefinied;
								documentType = (UblDocumentTypeEnum) receivedInvoice.Tip_Id;

								if (documentType != UblDocumentTypeEnum.Undefinied)
								{
									var xmldoc = new XmlDocument();
									try
									{
										xmldoc.LoadXml(receivedInvoice.XmlPotpisani);
									}
									catch
									{
										continue;
									}

									var clsAttachment = new UblAttachmentHandler();

									var attachments = clsAttachment.LoadAttachments(xmldoc, documentType);


									if (attachments != null && attachments.Count > 0)
									{
										foreach (var attachment in attachments)
										{
											var attName = attachment.Name.ReplaceNonAlfanumericCharactersWithMinus();

											if (string.IsNullOrEmpty(oib))
											{
												oib = AppStringProwisEInvoice.unknown;
											}

											try
											{
												// P3 swaps the levels to
												// <folder>/<OIB>/<date>/<attachment>, so each
												// partner's exports from different days collect
												// under one folder.
												if (!Directory.Exists(Path.Combine(putanja, oib)))
												{
													Directory.CreateDirectory(Path.Combine(putanja, oib));
												}

												if (!Directory.Exists(Path.Combine(putanja, oib, currDate)))
												{
													Directory.CreateDirectory(Path.Combine(putanja, oib, currDate));
												}

												if (File.Exists(Path.Combine(putanja, oib, currDate, attName)))
												{
													attName = exportCounter.ToString() + "_" + attName;
												}

												await File.WriteAllBytesAsync(Path.Combine(putanja, oib, currDate, attName), attachment.Payload);

												exportCounter++;
											}
											catch
											{

											}

										}
									}

								}



							}
							else if (odabranaShema == "P4")
							{
								// P4 uses the partner-name-first layout <folder>/<partner
								// name>/<date>/<attachment>.
								string partnerName = ToFolderName(receivedInvoice.PartnerNaziv != null ? receivedInvoice.PartnerNaziv : AppStringProwisEInvoice.unknown);
								var currDate = DateTime.Now.ToString("yyyy-MM-dd");

								UblDocumentTypeEnum documentType = new UblDocumentTypeEnum();
								documentType = UblDocumentTypeEnum.Undefinied;
								documentType = (UblDocumentTypeEnum) receivedInvoice.Tip_Id;

								if (documentType != UblDocumentTypeEnum.Undefinied)
								{
									var xmldoc = new XmlDocument();
									try
									{
										xmldoc.LoadXml(receivedInvoice.XmlPotpisani);
									}
									catch
									{
										continue;
									}

									var clsAttachment = new UblAttachmentHandler();

									var attachments = clsAttachment.LoadAttachments(xmldoc, documentType);


									if (attachments != null && attachments.Count > 0)
									{
										foreach (var attachment in attachments)
										{
											var attName = attachment.Name.ReplaceNonAlfanumericCharactersWithMinus();

											try
											{
												if (!Directory.Exists(Path.Combine(putanja, partnerName)))
												{
													Directory.CreateDirectory(Path.Combine(putanja, partnerName));
												}

												if (!Directory.Exists(Path.Combine(putanja, partnerName, currDate)))
												{
													Directory.CreateDirectory(Path.Combine(putanja, partnerName, currDate));
												}

												if (File.Exists(Path.Combine(putanja, partnerName, currDate, attName)))
												{
													attName = exportCounter.ToString() + "_" + attName;
												}

												await File.WriteAllBytesAsync(Path.Combine(putanja, partnerName, currDate, attName), attachment.Payload);

												exportCounter++;
											}
											catch
											{

											}

										}
									}

								}



							}
							else if (odabranaShema == "P5")
							{
								var currDate = DateTime.Now.ToString("yyyy-MM-dd");
								string oib = ToFolderName(receivedInvoice.PartnerOib != null ? receivedInvoice.PartnerOib : receivedInvoice.PartnerGln);

								UblDocumentTypeEnum documentType = new UblDocumentTypeEnum();
								documentType = UblDocumentTypeEnum.Undefinied;
								documentType = (UblDocumentTypeEnum) receivedInvoice.Tip_Id;

								if (documentType != UblDocumentTypeEnum.Undefinied)
								{
									var xmldoc = new XmlDocument();
									try
									{
										xmldoc.LoadXml(receivedInvoice.XmlPotpisani);
									}
									catch
									{
										continue;
									}

									var clsAttachment = new UblAttachmentHandler();

									var attachments = clsAttachment.LoadAttachments(xmldoc, documentType);


									if (attachments != null && attachments.Count > 0)
									{
										foreach (var attachment in attachments)
										{
											// P5 writes all files of a run flat into the date
											// folder and tells them apart by name:
											// <OIB>_<yyyy>_<attachment>. The year comes from the
											// grid row's DatumDokumenta, not from the reloaded
											// database record.
											var attName = oib + "_" + row.DatumDokumenta.ToString("yyyy")+"_"+ attachment.Name.ReplaceNonAlfanumericCharactersWithMinus();

											if (string.IsNullOrEmpty(oib))
											{
												oib = AppStringProwisEInvoice.unknown;
											}

											try
											{
												// Only the date folder is created; P5 has no partner
												// subfolder.
												if (!Directory.Exists(Path.Combine(putanja, currDate)))
												{
													Directory.CreateDirectory(Path.Combine(putanja, currDate));
												}

												if (File.Exists(Path.Combine(putanja, currDate, attName)))
												{
													attName = exportCounter.ToString() + "_" + attName;
												}

												await File.WriteAllBytesAsync(Path.Combine(putanja, currDate, attName), attachment.Payload);

												exportCounter++;
											}
											catch
											{

											}

										}
									}

								}



							}
							else if (odabranaShema == "P6")
							{
								var currDate = DateTime.Now.ToString("yyyy-MM-dd");
								string oib = ToFolderName(receivedInvoice.PartnerOib != null ? receivedInvoice.PartnerOib : receivedInvoice.PartnerGln);

								UblDocumentTypeEnum documentType = new UblDocumentTypeEnum();
								documentType = UblDocumentTypeEnum.Undefinied;
								documentType = (UblDocumentTypeEnum) receivedInvoice.Tip_Id;

								if (documentType != UblDocumentTypeEnum.Undefinied)
								{
									var xmldoc = new XmlDocument();
									try
									{
										xmldoc.LoadXml(receivedInvoice.XmlPotpisani);
									}
									catch
									{
										continue;
									}

									var clsAttachment = new UblAttachmentHandler();

									var attachments = clsAttachment.LoadAttachments(xmldoc, documentType);


									if (attachments != null && attachments.Count > 0)
									{
										foreach (var attachment in attachments)
										{
											var attName = attachment.Name.ReplaceNonAlfanumericCharactersWithMinus();

											if (string.IsNullOrEmpty(oib))
											{
												oib = AppStringProwisEInvoice.unknown;
											}

											try
											{
												if (!Directory.Exists(Path.Combine(putanja, currDate)))
												{
													Directory.CreateDirectory(Path.Combine(putanja, currDate));
												}

												if (!Directory.Exists(Path.Combine(putanja, currDate, oib)))
												{
													Directory.CreateDirectory(Path.Combine(putanja, currDate, oib));
												}

												// P6 adds the sanitised internal document number as
												// a third level, so each invoice's attachments sit
												// in their own folder:
												// <folder>/<date>/<OIB>/<number>/<attachment>.
												if (!Directory.Exists(Path.Combine(putanja, currDate, oib, receivedInvoice.InterniBrojDokumenta.ReplaceNonAlfanumericCharactersWithMinus())))
												{
													Directory.CreateDirectory(Path.Combine(putanja, currDate, oib, receivedInvoice.InterniBrojDokumenta.ReplaceNonAlfanumericCharactersWithMinus()));
												}

												if (File.Exists(Path.Combine(putanja, currDate, oib, receivedInvoice.InterniBrojDokumenta.ReplaceNonAlfanumericCharactersWithMinus(), attName)))
												{
													attName = exportCounter.ToString() + "_" + attName;
												}

												await File.WriteAllBytesAsync(Path.Combine(putanja, currDate, oib, receivedInvoice.InterniBrojDokumenta.ReplaceNonAlfanumericCharactersWithMinus(), attName), attachment.Payload);

												exportCounter++;
											}
											catch
											{

											}

										}
									}

								}



							}
							else if (odabranaShema == "P7")
							{
								var currDate = DateTime.Now.ToString("yyyy-MM-dd");
								string partnerName = ToFolderName(receivedInvoice.PartnerNaziv != null ? receivedInvoice.PartnerNaziv : AppStringProwisEInvoice.unknown);

								UblDocumentTypeEnum documentType = new UblDocumentTypeEnum();
								documentType = UblDocumentTypeEnum.Undefinied;
								documentType = (UblDocumentTypeEnum) receivedInvoice.Tip_Id;

								if (documentType != UblDocumentTypeEnum.Undefinied)
								{
									var xmldoc = new XmlDocument();
									try
									{
										xmldoc.LoadXml(receivedInvoice.XmlPotpisani);
									}
									catch
									{
										continue;
									}

									var clsAttachment = new UblAttachmentHandler();

									var attachments = clsAttachment.LoadAttachments(xmldoc, documentType);


									if (attachments != null && attachments.Count > 0)
									{
										foreach (var attachment in attachments)
										{
											var attName = attachment.Name.ReplaceNonAlfanumericCharactersWithMinus();


											try
											{
												if (!Directory.Exists(Path.Combine(putanja, currDate)))
												{
													Directory.CreateDirectory(Path.Combine(putanja, currDate));
												}

												if (!Directory.Exists(Path.Combine(putanja, currDate, partnerName)))
												{
													Directory.CreateDirectory(Path.Combine(putanja, currDate, partnerName));
												}

												// P7 follows the same per-document layout as P6, but
												// with the partner name in place of the OIB.
												if (!Directory.Exists(Path.Combine(putanja, currDate, partnerName, receivedInvoice.InterniBrojDokumenta.ReplaceNonAlfanumericCharactersWithMinus())))
												{
													Directory.CreateDirectory(Path.Combine(putanja, currDate, partnerName, receivedInvoice.InterniBrojDokumenta.ReplaceNonAlfanumericCharactersWithMinus()));
												}

												if (File.Exists(Path.Combine(putanja, currDate, partnerName, receivedInvoice.InterniBrojDokumenta.ReplaceNonAlfanumericCharactersWithMinus(), attName)))
												{
													attName = exportCounter.ToString() + "_" + attName;
												}

												await File.WriteAllBytesAsync(Path.Combine(putanja, currDate, partnerName, receivedInvoice.InterniBrojDokumenta.ReplaceNonAlfanumericCharactersWithMinus(), attName), attachment.Payload);

												exportCounter++;
											}
											catch
											{

											}

										}
									}

								}



							}
							else
							{
								// For an unrecognised scheme code, the block and splash are
								// released before the error and the break. This branch is reached
								// only at the first row that passes the signed-XML check, and
								// after the break the code below the loop still runs.
								UiHandler.Unblock(this);
								SplashScreenManager.CloseForm(false, true);

								XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.unknownExportParameter + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							}
						}

					}

					// Normal end of the loop: release the block, close the splash and report how
					// many files were written.
					UiHandler.Unblock(this);
					SplashScreenManager.CloseForm(false, true);
					XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.exportCompleted + Environment.NewLine + AppStringProwisEInvoice.exportCompletedResult + " " + exportCounter.ToString(), AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			else
			{
				// Reached when no grid row is ticked; no dialog, folder or database work happens.
				XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.noSelectedDocuments, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
		}

		/// <summary>
		/// Replaces each character that Path.GetInvalidFileNameChars rejects on the current
		/// platform with '-', so "A/B d.o.o." becomes "A-B d.o.o.". Null or empty input is returned
		/// unchanged, so callers can apply their own fallback.
		/// </summary>
		private static string ToFolderName(string name)
		{
			if (string.IsNullOrEmpty(name))
				return name;

			var invalidChars = Path.GetInvalidFileNameChars();
			var result = new string(name.Select(c => invalidChars.Contains(c) ? '-' : c).ToArray());

			// A result made only of dots and spaces, such as "...", yields the "unknown" text,
			// because such a name is not usable as a folder name on Windows. Only this test uses
			// the trimmed value; the returned name keeps any leading or trailing dots and spaces.
			return result.Trim('.', ' ').Length == 0 ? AppStringProwisEInvoice.unknown : result;
		}

		/// <summary>
		/// Colours each data row of the main grid by its document type.
		/// </summary>
		private void mxgvMain_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
		{

			// In a DevExpress grid, negative row handles mark group and special rows, which have
			// no data object to read.
			if (e.RowHandle >= 0)
			{
				// Ovaj red je podatak iz baze
				EraReceivedDto? currentRow = (EraReceivedDto)mxgvMain.GetRow(e.RowHandle);
				if (currentRow != null)
				{
					// Credit notes take the fore colour of the mxlblColOdobrenje label and every
					// other type that of mxlblColRacun, so those labels serve both as the legend
					// and as the colour source.
					if (currentRow.Tip_Id == (int)UblDocumentTypeEnum.CREDIT_NOTE)
						e.Appearance.ForeColor = mxlblColOdobrenje.ForeColor;
					else
						e.Appearance.ForeColor = mxlblColRacun.ForeColor;
				}

			}

		}
	}
}
