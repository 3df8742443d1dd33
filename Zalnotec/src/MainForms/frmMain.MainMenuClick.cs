/*
 * Routes clicks on the accordion menu to the child windows that frmMain hosts as MDI children. A
 * single handler first refuses every click once the tabbed manager allows no new page. It then
 * fetches six licence item lists and walks one if/else chain that compares e.Element with each
 * menu element field. Most branches ask LicenceHandler.CheckRightsAndLicence for access under a
 * rights code and licence code, while two branches test user flags instead. A granted branch
 * activates an open window of its form type or creates a maximized one; a refused branch only
 * marks the click handled.
 */
using DevExpress.XtraBars.Navigation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static System.Windows.Forms.Application;
using Zalnotec.Applications.Catalogs.Common;
using Zalnotec.Applications.Catalogs.EmployeeRecords;
using Zalnotec.Applications.Catalogs.Financial;
using Zalnotec.Applications.Catalogs.Protocol;
using Zalnotec.Applications.EmployeeRecords;
using Zalnotec.Applications.ProwisEInvoice;
using Zalnotec.Enums.Licence;
using Zalnotec.Enums.Reports;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.MainForms.Sistem;
using Zalnotec.Models.Custom.Licence;
using Zalnotec.Settings.Global;

namespace Zalnotec.MainForms
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm 
    {
                /// <summary>
                /// Handles every accordion element click in one place, and e.Element picks the
                /// branch. The first element field that matches wins, and later branches are not
                /// tested. The result goes back through e.Handled. A refusal or a newly opened
                /// window sets it to true. Activating an already open window, a passed check on
                /// aceKatalogMaticni, or a click on an element that no branch names leave it at its
                /// incoming value.
                /// </summary>
                private void mxaceMainMenu_ElementClick(object sender, ElementClickEventArgs e)
                {
                    // The page limit is tested before anything else. When
                    // IsNewPageAllowedTabbedManager returns false, no licence list is fetched and
                    // no element branch runs. That holds even for an element whose window is
                    // already open and would only have been activated.
                    if (IsNewPageAllowedTabbedManager() == false)
                    {
                        // The warning is shown with this form's LookAndFeel and with this form as
                        // owner. Its text and title come from AppStringGlobal, and with
                        // MessageBoxButtons.OK the user can only acknowledge it.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.maxPageCountReached, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Marking the click handled and returning ends the event here, so the
                        // element chain below never sees this click.
                        e.Handled = true;
                        return;
                    }

                    //Izbornici prema licencama
                    List<LicenceItem> licenceItemsForMaticni = GetLicenceDetailsForMainMenu(LicenceCodeEnum.KataloziMaticniPodaci);
                    // Together with the list fetched just above, six lists are read on every click
                    // that passes the page check, whichever element was clicked. This kadrovska
                    // list feeds exactly three branches: aceKatalogKadrovskaTipDjelatnika,
                    // aceKatalogKadrovskaKomunikacijaTip and aceKadrovskaDjelatnici. The other
                    // aceKatalogKadrovska branches pass the maticni list.
                    List<LicenceItem> licenceItemsForKadrovska = GetLicenceDetailsForMainMenu(LicenceCodeEnum.KadrovskaEvidencijaDjelatnici);
                    // Passed by a single branch, aceEracunProwisPrimljeno, together with rights
                    // code WPR003.
                    List<LicenceItem> licenceItemsForPrimanjeRacuna = GetLicenceDetailsForMainMenu(LicenceCodeEnum.ProwisPrimanjeRacuna);
                    // Shared by four branches that all use rights code WPR002:
                    // aceEracunProwisSlanje, aceEracunProwisPoslano and the two
                    // aceEracunProwisIzvjestavanje elements.
                    List<LicenceItem> licenceItemsForSlanjeRacuna = GetLicenceDetailsForMainMenu(LicenceCodeEnum.ProwisSlanjeRacuna);
                    // Read only for aceEracunProwisPostavke, which pairs it with rights code
                    // WPR004.
                    List<LicenceItem> licenceItemsForPostavkeERacuna = GetLicenceDetailsForMainMenu(LicenceCodeEnum.ProwisPostavkeEracuna);
                    // Passed only by the last branch of the chain,
                    // aceIzvjestajiDokumentiIzvjestaji, with rights code XRP001.
                    List<LicenceItem> licenceItemsForIzvjestaji = GetLicenceDetailsForMainMenu(LicenceCodeEnum.Izvjestaji);



                    // This element opens no window of its own. It is the only branch that passes
                    // KataloziMaticniPodaci as the licence code instead of NotUnderLicence.
                    if (e.Element == aceKatalogMaticni)
                    {
                        // Only a failed check has an effect here, and it marks the click handled.
                        // When the check passes, e.Handled keeps its incoming value, so the
                        // accordion control's own processing of the click is not suppressed.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMK001", LicenceCodeEnum.KataloziMaticniPodaci, licenceItemsForMaticni) == false)
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogMaticniBanke)
                    {
                        // From here, branches pass LicenceCodeEnum.NotUnderLicence with rights
                        // code XMK001 and the maticni list, so the decision rests on how
                        // CheckRightsAndLicence treats that pairing. The bool result is compared
                        // with true, and any false return falls to the else block.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMK001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            // Application.OpenForms is reached through the static using.
                            // OfType<frmBanka> filters it by runtime type, so any open frmBanka or
                            // subclass of it makes Any() true. OpenForms lists every open form of
                            // the application, including forms that are not children of frmMain.
                            if (OpenForms.OfType<frmBanka>().Any())
                            {
                                // ElementAt(0) takes the first frmBanka in OpenForms order and
                                // brings it forward, so a second click on the element reuses that
                                // window instead of building another.
                                OpenForms.OfType<frmBanka>().ElementAt(0).Activate();
                                // Returning here skips the e.Handled = true further down.
                                // Activating an existing window therefore leaves the click's
                                // Handled flag as it came in, unlike opening a new one.
                                return;
                            }
                            else if (OpenForms.OfType<frmBanka>().Count() == 1)
                            {
                                OpenForms.OfType<frmBanka>().First().Close();
                            }

                            // This line is reached only when no frmBanka is open. The constructor
                            // runs first with argument true, and the object initializer then sets
                            // MdiParent and WindowState. Constructor code therefore still sees the
                            // defaults for those two properties. MdiParent = this puts the window
                            // inside frmMain's MDI client area, and Maximized makes it fill that
                            // area.
                            frmBanka frmX = new frmBanka(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            // Show is modeless and returns at once, so the click is marked handled
                            // right after the new window appears.
                            e.Handled = true;
                        }
                        else
                        {
                            // A refused check marks the click handled without opening anything.
                            // This handler shows no message of its own in that case.
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogMaticniDjelatnici)
                    {
                        // Gated exactly like the aceKatalogMaticniBanke branch, with rights code
                        // XMK001, NotUnderLicence and the maticni list.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMK001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            // For example, with one frmDjelatnici already open, Any() is true,
                            // that window is activated, and the method returns before the
                            // constructor below.
                            if (OpenForms.OfType<frmDjelatnici>().Any())
                            {
                                OpenForms.OfType<frmDjelatnici>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmDjelatnici>().Count() == 1)
                            {
                                OpenForms.OfType<frmDjelatnici>().First().Close();
                            }

                            // A new frmDjelatnici gets the same MDI child settings as the bank
                            // window, and its constructor receives true.
                            frmDjelatnici frmX = new frmDjelatnici(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            // Denial leaves no window open for this form type and still consumes
                            // the click.
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogMaticniDrzave)
                    {
                        // This branch uses the same XMK001 and NotUnderLicence gate with the
                        // maticni list.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMK001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            // However many frmDrzave windows are open, only the first in OpenForms
                            // order is activated, and nothing new is created.
                            if (OpenForms.OfType<frmDrzave>().Any())
                            {
                                OpenForms.OfType<frmDrzave>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmDrzave>().Count() == 1)
                            {
                                OpenForms.OfType<frmDrzave>().First().Close();
                            }

                            // This line is reached only when OpenForms holds no frmDrzave; the
                            // window then opens maximized inside frmMain.
                            frmDrzave frmX = new frmDrzave(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogMaticniDrzavljanstvo)
                    {
                        // This branch uses the same XMK001 gate as its neighbours.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMK001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            // OfType matches frmDrzavljanstvo and any type derived from it, so an
                            // open window of a derived form type would be activated here too.
                            if (OpenForms.OfType<frmDrzavljanstvo>().Any())
                            {
                                OpenForms.OfType<frmDrzavljanstvo>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmDrzavljanstvo>().Count() == 1)
                            {
                                OpenForms.OfType<frmDrzavljanstvo>().First().Close();
                            }

                            // The constructor receives true, and the initializer makes the window
                            // a maximized child of frmMain.
                            frmDrzavljanstvo frmX = new frmDrzavljanstvo(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogMaticniGrupePartnera)
                    {
                        // This branch uses the same rights code, XMK001, with NotUnderLicence and
                        // the maticni list.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMK001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            // Each OpenForms.OfType call enumerates the open forms again. The test
                            // here and the activation on the next line each scan the collection
                            // separately.
                            if (OpenForms.OfType<frmGrupePartnera>().Any())
                            {
                                OpenForms.OfType<frmGrupePartnera>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmGrupePartnera>().Count() == 1)
                            {
                                OpenForms.OfType<frmGrupePartnera>().First().Close();
                            }

                            // The constructor receives true alone, and the window opens as a
                            // maximized MDI child.
                            frmGrupePartnera frmX = new frmGrupePartnera(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogMaticniMjestaTroska)
                    {
                        // This branch uses the shared XMK001 gate.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMK001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmMjestaTroska>().Any())
                            {
                                OpenForms.OfType<frmMjestaTroska>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmMjestaTroska>().Count() == 1)
                            {
                                OpenForms.OfType<frmMjestaTroska>().First().Close();
                            }

                            // Unlike most forms in this chain, frmMjestaTroska takes a second
                            // constructor argument, and this handler passes null for it.
                            frmMjestaTroska frmX = new frmMjestaTroska(true, null) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogMaticniOrganizacijskeJedinice)
                    {
                        // Same gate, and the same rule of at most one window per form type reached
                        // from this menu.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMK001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmOrganizacijskeJedinice>().Any())
                            {
                                OpenForms.OfType<frmOrganizacijskeJedinice>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmOrganizacijskeJedinice>().Count() == 1)
                            {
                                OpenForms.OfType<frmOrganizacijskeJedinice>().First().Close();
                            }

                            // This line is reached only when no frmOrganizacijskeJedinice is open;
                            // its constructor receives true.
                            frmOrganizacijskeJedinice frmX = new frmOrganizacijskeJedinice(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogMaticniPodrucniUredi)
                    {
                        // This branch is gated with XMK001 and NotUnderLicence like the branches
                        // around it.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMK001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmPodrucniUredi>().Any())
                            {
                                OpenForms.OfType<frmPodrucniUredi>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmPodrucniUredi>().Count() == 1)
                            {
                                OpenForms.OfType<frmPodrucniUredi>().First().Close();
                            }

                            // The constructor receives true, and the window opens maximized inside
                            // frmMain.
                            frmPodrucniUredi frmX = new frmPodrucniUredi(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogMaticniKategorijePoreza)
                    {
                        // This element opens frmPorezneStope, and the open-window test below is
                        // keyed on that form type, not on the element name.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMK001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmPorezneStope>().Any())
                            {
                                OpenForms.OfType<frmPorezneStope>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmPorezneStope>().Count() == 1)
                            {
                                OpenForms.OfType<frmPorezneStope>().First().Close();
                            }

                            // The local is named frmPS here. Each branch declares its local inside
                            // its own block, so names can repeat across branches without clashing.
                            frmPorezneStope frmPS = new frmPorezneStope(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmPS.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogMaticniTekstoviDokumenti)
                    {
                        // aceKatalogMaticniTekstoviDokumenti opens frmTekstovi under the same
                        // XMK001 gate.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMK001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmTekstovi>().Any())
                            {
                                OpenForms.OfType<frmTekstovi>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmTekstovi>().Count() == 1)
                            {
                                OpenForms.OfType<frmTekstovi>().First().Close();
                            }

                            // The constructor receives true; the local frmTS exists only inside
                            // this block.
                            frmTekstovi frmTS = new frmTekstovi(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmTS.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogMaticniPoslovniSubjekt)
                    {
                        // The rights code is still XMK001 with NotUnderLicence.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMK001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmPoslovniSubjekt>().Any())
                            {
                                OpenForms.OfType<frmPoslovniSubjekt>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmPoslovniSubjekt>().Count() == 1)
                            {
                                OpenForms.OfType<frmPoslovniSubjekt>().First().Close();
                            }

                            // This frmPS is a separate variable from the one in the
                            // frmPorezneStope branch, because each lives only inside its own if
                            // block.
                            frmPoslovniSubjekt frmPS = new frmPoslovniSubjekt(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmPS.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogMaticniTercajnaLista)
                    {
                        // This element opens frmBankeTecajnihLista, so the single-window test
                        // below looks for that form type.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMK001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmBankeTecajnihLista>().Any())
                            {
                                OpenForms.OfType<frmBankeTecajnihLista>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmBankeTecajnihLista>().Count() == 1)
                            {
                                OpenForms.OfType<frmBankeTecajnihLista>().First().Close();
                            }

                            // The constructor receives true, and the initializer sets the MDI
                            // parent and maximized state.
                            frmBankeTecajnihLista frmX = new frmBankeTecajnihLista(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogMaticniValute)
                    {
                        // This branch uses the XMK001 gate with NotUnderLicence and the maticni
                        // list.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMK001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmValuta>().Any())
                            {
                                OpenForms.OfType<frmValuta>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmValuta>().Count() == 1)
                            {
                                OpenForms.OfType<frmValuta>().First().Close();
                            }

                            // This line is reached only when no frmValuta is open.
                            frmValuta frmX = new frmValuta(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogMaticniFunkcije)
                    {
                        // This branch uses the same XMK001 gate as the branches above.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMK001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmFunkcije>().Any())
                            {
                                OpenForms.OfType<frmFunkcije>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmFunkcije>().Count() == 1)
                            {
                                OpenForms.OfType<frmFunkcije>().First().Close();
                            }

                            // The constructor receives true, and the window is shown as a
                            // maximized child.
                            frmFunkcije frmX = new frmFunkcije(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogMaticniGradoviMjesta)
                    {
                        // This branch uses the XMK001 gate, the second to last one in a row that
                        // does.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMK001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmMjesta>().Any())
                            {
                                OpenForms.OfType<frmMjesta>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmMjesta>().Count() == 1)
                            {
                                OpenForms.OfType<frmMjesta>().First().Close();
                            }

                            // frmMjesta, like frmMjestaTroska, receives null as its second
                            // constructor argument.
                            frmMjesta frmX = new frmMjesta(true, null) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogMaticniPartneri)
                    {
                        // This is the last branch in a row checked with rights code XMK001.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMK001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmPartner>().Any())
                            {
                                OpenForms.OfType<frmPartner>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmPartner>().Count() == 1)
                            {
                                OpenForms.OfType<frmPartner>().First().Close();
                            }

                            // The constructor receives true, and the window opens maximized inside
                            // frmMain.
                            frmPartner frmX = new frmPartner(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogFinancijskoDokumenti)
                    {
                        // From here the rights code switches to XMF001, but NotUnderLicence and
                        // the maticni item list stay. The licence inputs therefore match the
                        // XMK001 branches, and only the rights code differs.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMF001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmDokumenti>().Any())
                            {
                                OpenForms.OfType<frmDokumenti>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmDokumenti>().Count() == 1)
                            {
                                OpenForms.OfType<frmDokumenti>().First().Close();
                            }

                            // This line is reached only when no frmDokumenti is open; the
                            // constructor receives true.
                            frmDokumenti frmX = new frmDokumenti(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogFinancijskoPravilaKnjizenja)
                    {
                        // This branch uses the XMF001 gate with NotUnderLicence.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMF001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmPravilaKnjizenja>().Any())
                            {
                                OpenForms.OfType<frmPravilaKnjizenja>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmPravilaKnjizenja>().Count() == 1)
                            {
                                OpenForms.OfType<frmPravilaKnjizenja>().First().Close();
                            }

                            // A new frmPravilaKnjizenja is created only after the open-window test
                            // above finds none.
                            frmPravilaKnjizenja frmX = new frmPravilaKnjizenja(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogFinancijskoVrsteTemeljnica)
                    {
                        // This element opens frmVrsteTemeljenica, and the open-window test uses
                        // that type name, not the element name.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMF001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmVrsteTemeljenica>().Any())
                            {
                                OpenForms.OfType<frmVrsteTemeljenica>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmVrsteTemeljenica>().Count() == 1)
                            {
                                OpenForms.OfType<frmVrsteTemeljenica>().First().Close();
                            }

                            // The constructor receives true, and the window is shown maximized
                            // inside frmMain.
                            frmVrsteTemeljenica frmX = new frmVrsteTemeljenica(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogFinancijskoKontniPlan)
                    {
                        // OfType filters by type, so an open frmKontniPlanovi does not satisfy
                        // this test unless one of the two form classes derives from the other.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMF001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmKontniPlan>().Any())
                            {
                                OpenForms.OfType<frmKontniPlan>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmKontniPlan>().Count() == 1)
                            {
                                OpenForms.OfType<frmKontniPlan>().First().Close();
                            }

                            // This line is reached only when no frmKontniPlan is open.
                            frmKontniPlan frmX = new frmKontniPlan(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogFinancijskoKontniPlanovi)
                    {
                        // frmKontniPlanovi is checked on its own, apart from frmKontniPlan above,
                        // under the same XMF001 gate.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMF001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmKontniPlanovi>().Any())
                            {
                                OpenForms.OfType<frmKontniPlanovi>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmKontniPlanovi>().Count() == 1)
                            {
                                OpenForms.OfType<frmKontniPlanovi>().First().Close();
                            }

                            // The constructor receives true; the window opens as a maximized MDI
                            // child.
                            frmKontniPlanovi frmX = new frmKontniPlanovi(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogFinancijskoPdvKoeficijent)
                    {
                        // This branch uses the XMF001 gate with the maticni list.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMF001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmPdvKoeficijent>().Any())
                            {
                                OpenForms.OfType<frmPdvKoeficijent>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmPdvKoeficijent>().Count() == 1)
                            {
                                OpenForms.OfType<frmPdvKoeficijent>().First().Close();
                            }

                            // This line is reached only when OpenForms holds no frmPdvKoeficijent.
                            frmPdvKoeficijent frmX = new frmPdvKoeficijent(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogFinancijskoKontoPozicijePdv)
                    {
                        // This branch uses the XMF001 gate with NotUnderLicence.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMF001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmKontoPozicijePdv>().Any())
                            {
                                OpenForms.OfType<frmKontoPozicijePdv>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmKontoPozicijePdv>().Count() == 1)
                            {
                                OpenForms.OfType<frmKontoPozicijePdv>().First().Close();
                            }

                            // The constructor receives true, and the initializer sets MdiParent
                            // and WindowState.
                            frmKontoPozicijePdv frmX = new frmKontoPozicijePdv(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogFinancijskoDevinaProtukonta)
                    {
                        // The element aceKatalogFinancijskoDevinaProtukonta maps to the form type
                        // frmDeviznaProtukonta. Renaming either one must keep this pairing.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMF001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmDeviznaProtukonta>().Any())
                            {
                                OpenForms.OfType<frmDeviznaProtukonta>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmDeviznaProtukonta>().Count() == 1)
                            {
                                OpenForms.OfType<frmDeviznaProtukonta>().First().Close();
                            }

                            // This line is reached only when no frmDeviznaProtukonta is open.
                            frmDeviznaProtukonta frmX = new frmDeviznaProtukonta(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogFinancijskoOpisiKnjizenja)
                    {
                        // This branch uses the XMF001 gate.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMF001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmOpisiKnjizenja>().Any())
                            {
                                OpenForms.OfType<frmOpisiKnjizenja>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmOpisiKnjizenja>().Count() == 1)
                            {
                                OpenForms.OfType<frmOpisiKnjizenja>().First().Close();
                            }

                            // The constructor receives true; the window is shown maximized inside
                            // frmMain.
                            frmOpisiKnjizenja frmX = new frmOpisiKnjizenja(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogFinancijskoVrsteBlagajna)
                    {
                        // This branch uses the XMF001 gate with the maticni list.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMF001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmVrsteBlagajna>().Any())
                            {
                                OpenForms.OfType<frmVrsteBlagajna>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmVrsteBlagajna>().Count() == 1)
                            {
                                OpenForms.OfType<frmVrsteBlagajna>().First().Close();
                            }

                            // This line is reached only when no frmVrsteBlagajna is open.
                            frmVrsteBlagajna frmX = new frmVrsteBlagajna(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogFinancijskoPorezniPeriodi)
                    {
                        // This element opens frmPorezniPeriod, and single-window detection uses
                        // that type.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMF001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmPorezniPeriod>().Any())
                            {
                                OpenForms.OfType<frmPorezniPeriod>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmPorezniPeriod>().Count() == 1)
                            {
                                OpenForms.OfType<frmPorezniPeriod>().First().Close();
                            }

                            // The constructor receives true, and the window opens as a maximized
                            // child.
                            frmPorezniPeriod frmX = new frmPorezniPeriod(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogFinancijskoProjekti)
                    {
                        // This is the last branch checked with rights code XMF001.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMF001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmProjekti>().Any())
                            {
                                OpenForms.OfType<frmProjekti>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmProjekti>().Count() == 1)
                            {
                                OpenForms.OfType<frmProjekti>().First().Close();
                            }

                            // This line is reached only when no frmProjekti is open.
                            frmProjekti frmX = new frmProjekti(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogProtokolVrsteKarticaObrocnogPlacanja)
                    {
                        // From here the rights code becomes XMP001, still paired with
                        // NotUnderLicence and the maticni item list.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMP001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmVrsteKarticaObrocnogPlacanja>().Any())
                            {
                                OpenForms.OfType<frmVrsteKarticaObrocnogPlacanja>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmVrsteKarticaObrocnogPlacanja>().Count() == 1)
                            {
                                OpenForms.OfType<frmVrsteKarticaObrocnogPlacanja>().First().Close();
                            }

                            // The constructor receives true; the window opens maximized inside
                            // frmMain.
                            frmVrsteKarticaObrocnogPlacanja frmX = new frmVrsteKarticaObrocnogPlacanja(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogProtokolVrsteTroska)
                    {
                        // This branch uses the XMP001 gate.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMP001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmVrsteTroska>().Any())
                            {
                                OpenForms.OfType<frmVrsteTroska>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmVrsteTroska>().Count() == 1)
                            {
                                OpenForms.OfType<frmVrsteTroska>().First().Close();
                            }

                            // This line is reached only when OpenForms holds no frmVrsteTroska.
                            frmVrsteTroska frmX = new frmVrsteTroska(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogProtokolStatusiDokumenata)
                    {
                        // This branch uses the XMP001 gate with NotUnderLicence.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMP001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmStatusiDokumenata>().Any())
                            {
                                OpenForms.OfType<frmStatusiDokumenata>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmStatusiDokumenata>().Count() == 1)
                            {
                                OpenForms.OfType<frmStatusiDokumenata>().First().Close();
                            }

                            // The constructor receives true, and the initializer sets the MDI
                            // parent.
                            frmStatusiDokumenata frmX = new frmStatusiDokumenata(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogProtokolStatusiDokumenataKorisnici)
                    {
                        // This element opens frmKorisniciHijerarhija, and single-window detection
                        // is by that type under the XMP001 gate.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMP001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmKorisniciHijerarhija>().Any())
                            {
                                OpenForms.OfType<frmKorisniciHijerarhija>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmKorisniciHijerarhija>().Count() == 1)
                            {
                                OpenForms.OfType<frmKorisniciHijerarhija>().First().Close();
                            }

                            // This line is reached only when no frmKorisniciHijerarhija is open.
                            frmKorisniciHijerarhija frmX = new frmKorisniciHijerarhija(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogKadrovskaTipDjelatnika)
                    {
                        // From here the rights code becomes XMR001. This branch passes the
                        // kadrovska item list, as does the aceKatalogKadrovskaKomunikacijaTip
                        // branch below; the later XMR001 branches pass the maticni list.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMR001", LicenceCodeEnum.NotUnderLicence, licenceItemsForKadrovska) == true)
                        {
                            if (OpenForms.OfType<frmKadrovskaDjelatnikTip>().Any())
                            {
                                OpenForms.OfType<frmKadrovskaDjelatnikTip>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmKadrovskaDjelatnikTip>().Count() == 1)
                            {
                                OpenForms.OfType<frmKadrovskaDjelatnikTip>().First().Close();
                            }

                            // Forms in the XMR001 rows that take two arguments receive true and
                            // false. Those that take one receive true only.
                            frmKadrovskaDjelatnikTip frmX = new frmKadrovskaDjelatnikTip(true, false) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogKadrovskaKomunikacijaTip)
                    {
                        // This branch uses XMR001 with the kadrovska list and NotUnderLicence.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMR001", LicenceCodeEnum.NotUnderLicence, licenceItemsForKadrovska) == true)
                        {
                            if (OpenForms.OfType<frmKomunikacijaTip>().Any())
                            {
                                OpenForms.OfType<frmKomunikacijaTip>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmKomunikacijaTip>().Count() == 1)
                            {
                                OpenForms.OfType<frmKomunikacijaTip>().First().Close();
                            }

                            // The constructor receives true and false, like
                            // frmKadrovskaDjelatnikTip above.
                            frmKomunikacijaTip frmX = new frmKomunikacijaTip(true, false) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogKadrovskaStraniJezikNaziv)
                    {
                        // Rights code XMR001, but this branch passes the maticni item list rather
                        // than the kadrovska one.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMR001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmStraniJezik>().Any())
                            {
                                OpenForms.OfType<frmStraniJezik>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmStraniJezik>().Count() == 1)
                            {
                                OpenForms.OfType<frmStraniJezik>().First().Close();
                            }

                            // frmStraniJezik takes a single constructor argument, true.
                            frmStraniJezik frmX = new frmStraniJezik(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogKadrovskaStraniJezikGovor)
                    {
                        // This branch uses XMR001 with the maticni list.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMR001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmStraniJezikGovor>().Any())
                            {
                                OpenForms.OfType<frmStraniJezikGovor>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmStraniJezikGovor>().Count() == 1)
                            {
                                OpenForms.OfType<frmStraniJezikGovor>().First().Close();
                            }

                            // The constructor receives true and false.
                            frmStraniJezikGovor frmX = new frmStraniJezikGovor(true, false) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogKadrovskaStraniJezikRazumijevanje)
                    {
                        // This branch uses the XMR001 gate with NotUnderLicence.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMR001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmStraniJezikRazumijevanje>().Any())
                            {
                                OpenForms.OfType<frmStraniJezikRazumijevanje>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmStraniJezikRazumijevanje>().Count() == 1)
                            {
                                OpenForms.OfType<frmStraniJezikRazumijevanje>().First().Close();
                            }

                            // The constructor receives true alone.
                            frmStraniJezikRazumijevanje frmX = new frmStraniJezikRazumijevanje(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogKadrovskaStraniJezikPisanje)
                    {
                        // This branch uses the XMR001 gate with the maticni list.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMR001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmStraniJezikPisanje>().Any())
                            {
                                OpenForms.OfType<frmStraniJezikPisanje>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmStraniJezikPisanje>().Count() == 1)
                            {
                                OpenForms.OfType<frmStraniJezikPisanje>().First().Close();
                            }

                            // The constructor receives true alone, like
                            // frmStraniJezikRazumijevanje.
                            frmStraniJezikPisanje frmX = new frmStraniJezikPisanje(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogKadrovskaObrazovnaUstanova)
                    {
                        // This branch uses the XMR001 gate.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMR001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmObrazovnaUstanova>().Any())
                            {                                
                                OpenForms.OfType<frmObrazovnaUstanova>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmObrazovnaUstanova>().Count() == 1)
                            {
                                OpenForms.OfType<frmObrazovnaUstanova>().First().Close();
                            }

                            // The constructor receives true and false; the window is shown
                            // maximized inside frmMain.
                            frmObrazovnaUstanova frmX = new frmObrazovnaUstanova(true, false) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogKadrovskaVoziloDozvolaTip)
                    {
                        // This element opens frmDozvolaVoziloTip under the XMR001 gate.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMR001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmDozvolaVoziloTip>().Any())
                            {
                                OpenForms.OfType<frmDozvolaVoziloTip>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmDozvolaVoziloTip>().Count() == 1)
                            {
                                OpenForms.OfType<frmDozvolaVoziloTip>().First().Close();
                            }

                            // This line is reached only when no frmDozvolaVoziloTip is open; the
                            // constructor receives true and false.
                            frmDozvolaVoziloTip frmX = new frmDozvolaVoziloTip(true, false) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogKadrovskaUgovorTip)
                    {
                        // This element opens frmKadrovskaDjelatnikUgovorTip under XMR001.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMR001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmKadrovskaDjelatnikUgovorTip>().Any())
                            {
                                OpenForms.OfType<frmKadrovskaDjelatnikUgovorTip>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmKadrovskaDjelatnikUgovorTip>().Count() == 1)
                            {
                                OpenForms.OfType<frmKadrovskaDjelatnikUgovorTip>().First().Close();
                            }

                            // The constructor receives true and false, and the window opens as a
                            // maximized child.
                            frmKadrovskaDjelatnikUgovorTip frmX = new frmKadrovskaDjelatnikUgovorTip(true, false) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogKadrovskaZdravstvenaUstanova)
                    {
                        // This element opens frmMedicinaRadaUstanova, and the open-window test
                        // uses that type.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMR001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmMedicinaRadaUstanova>().Any())
                            {
                                OpenForms.OfType<frmMedicinaRadaUstanova>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmMedicinaRadaUstanova>().Count() == 1)
                            {
                                OpenForms.OfType<frmMedicinaRadaUstanova>().First().Close();
                            }

                            // The constructor receives true and false.
                            frmMedicinaRadaUstanova frmX = new frmMedicinaRadaUstanova(true,false) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKatalogKadrovskaRadnoMjesto)
                    {
                        // This is the last branch checked with rights code XMR001.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XMR001", LicenceCodeEnum.NotUnderLicence, licenceItemsForMaticni) == true)
                        {
                            if (OpenForms.OfType<frmRadnoMjesto>().Any())
                            {
                                OpenForms.OfType<frmRadnoMjesto>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmRadnoMjesto>().Count() == 1)
                            {
                                OpenForms.OfType<frmRadnoMjesto>().First().Close();
                            }

                            // This line is reached only when no frmRadnoMjesto is open; the
                            // constructor receives true and false.
                            frmRadnoMjesto frmX = new frmRadnoMjesto(true, false) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceSistemEventLog)
                    {
                        // This branch does not call LicenceHandler. Either the current user's
                        // isSupportUser flag or GlobalSettings.SUPERADMIN grants access, and no
                        // rights code or licence list is used. For example, a user with
                        // isSupportUser true passes with SUPERADMIN false. With both false, the
                        // click is refused.
                        if (GlobalSettings.currentUser.isSupportUser || GlobalSettings.SUPERADMIN)
                        {
                            if (OpenForms.OfType<frmEventViewer>().Any())
                            {
                                // Activation follows the same rule as the licensed branches: the
                                // first open frmEventViewer is brought forward, and the method
                                // returns.
                                OpenForms.OfType<frmEventViewer>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmEventViewer>().Count() == 1)
                            {
                                OpenForms.OfType<frmEventViewer>().First().Close();
                            }

                            // The constructor receives true; the window opens maximized inside
                            // frmMain.
                            frmEventViewer frmX = new frmEventViewer(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            // A refused click shows nothing and only marks the click handled.
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceSistemEInvoiceViewer)
                    {
                        // This branch uses the same two-flag test as the aceSistemEventLog branch,
                        // again without LicenceHandler.
                        if (GlobalSettings.currentUser.isSupportUser || GlobalSettings.SUPERADMIN)
                        {
                            if (OpenForms.OfType<frmEraDatabaseViewer>().Any())
                            {
                                OpenForms.OfType<frmEraDatabaseViewer>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmEraDatabaseViewer>().Count() == 1)
                            {
                                OpenForms.OfType<frmEraDatabaseViewer>().First().Close();
                            }

                            // This line is reached only when no frmEraDatabaseViewer is open.
                            frmEraDatabaseViewer frmX = new frmEraDatabaseViewer(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceEracunProwisSlanje)
                    {
                        // This branch passes a module licence code, ProwisSlanjeRacuna, with
                        // rights code WPR002 and its own item list, rather than NotUnderLicence.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "WPR002", LicenceCodeEnum.ProwisSlanjeRacuna, licenceItemsForSlanjeRacuna) == true)
                        {
                            if (OpenForms.OfType<frmProwisEracunSlanje>().Any())
                            {
                                OpenForms.OfType<frmProwisEracunSlanje>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmProwisEracunSlanje>().Count() == 1)
                            {
                                OpenForms.OfType<frmProwisEracunSlanje>().First().Close();
                            }

                            // The constructor receives true, and the window opens as a maximized
                            // MDI child.
                            frmProwisEracunSlanje frmX = new frmProwisEracunSlanje(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();
                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceEracunProwisPoslano)
                    {
                        // This branch has the same rights code, licence code and list as
                        // aceEracunProwisSlanje.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "WPR002", LicenceCodeEnum.ProwisSlanjeRacuna, licenceItemsForSlanjeRacuna) == true)
                        {
                            if (OpenForms.OfType<frmProwisEracunPoslano>().Any())
                            {
                                OpenForms.OfType<frmProwisEracunPoslano>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmProwisEracunPoslano>().Count() == 1)
                            {
                                OpenForms.OfType<frmProwisEracunPoslano>().First().Close();
                            }

                            // This line is reached only when no frmProwisEracunPoslano is open.
                            frmProwisEracunPoslano frmX = new frmProwisEracunPoslano(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceEracunProwisPrimljeno)
                    {
                        // This branch uses rights code WPR003 with licence ProwisPrimanjeRacuna
                        // and its own list, checked apart from the WPR002 branches.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "WPR003", LicenceCodeEnum.ProwisPrimanjeRacuna, licenceItemsForPrimanjeRacuna) == true)
                        {
                            if (OpenForms.OfType<frmProwisEracunPrimljeno>().Any())
                            {
                                OpenForms.OfType<frmProwisEracunPrimljeno>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmProwisEracunPrimljeno>().Count() == 1)
                            {
                                OpenForms.OfType<frmProwisEracunPrimljeno>().First().Close();
                            }

                            // The constructor receives true; the window is shown maximized inside
                            // frmMain.
                            frmProwisEracunPrimljeno frmX = new frmProwisEracunPrimljeno(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceEracunProwisIzvjestavanjeSlanje)
                    {
                        // This branch uses the WPR002 and ProwisSlanjeRacuna gate, like
                        // aceEracunProwisSlanje.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "WPR002", LicenceCodeEnum.ProwisSlanjeRacuna, licenceItemsForSlanjeRacuna) == true)
                        {
                            if (OpenForms.OfType<frmProwisEracunIzvjestavanjeSlanje>().Any())
                            {
                                OpenForms.OfType<frmProwisEracunIzvjestavanjeSlanje>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmProwisEracunIzvjestavanjeSlanje>().Count() == 1)
                            {
                                OpenForms.OfType<frmProwisEracunIzvjestavanjeSlanje>().First().Close();
                            }

                            // This line is reached only when no frmProwisEracunIzvjestavanjeSlanje
                            // is open.
                            frmProwisEracunIzvjestavanjeSlanje frmX = new frmProwisEracunIzvjestavanjeSlanje(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceEracunProwisIzvjestavanjePoslano)
                    {
                        // This branch uses the same WPR002 and ProwisSlanjeRacuna gate. Its form
                        // type is written with the Applications.EvvarenEInvoice qualifier on every
                        // use, because no using above imports that namespace.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "WPR002", LicenceCodeEnum.ProwisSlanjeRacuna, licenceItemsForSlanjeRacuna) == true)
                        {
                            if (OpenForms.OfType<Applications.EvvarenEInvoice.frmEvvarenEracunIzvjestavanjePoslano>().Any())
                            {
                                OpenForms.OfType<Applications.EvvarenEInvoice.frmEvvarenEracunIzvjestavanjePoslano>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<Applications.EvvarenEInvoice.frmEvvarenEracunIzvjestavanjePoslano>().Count() == 1)
                            {
                                OpenForms.OfType<Applications.EvvarenEInvoice.frmEvvarenEracunIzvjestavanjePoslano>().First().Close();
                            }

                            // The constructor receives true, and the initializer sets the MDI
                            // parent and maximized state.
                            Applications.EvvarenEInvoice.frmEvvarenEracunIzvjestavanjePoslano frmX = new Applications.EvvarenEInvoice.frmEvvarenEracunIzvjestavanjePoslano(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceEracunProwisPostavke)
                    {
                        // This branch uses rights code WPR004 with licence ProwisPostavkeEracuna
                        // and its own list.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "WPR004", LicenceCodeEnum.ProwisPostavkeEracuna, licenceItemsForPostavkeERacuna) == true)
                        {
                            if (OpenForms.OfType<frmProwisEracunPostavke>().Any())
                            {
                                OpenForms.OfType<frmProwisEracunPostavke>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmProwisEracunPostavke>().Count() == 1)
                            {
                                OpenForms.OfType<frmProwisEracunPostavke>().First().Close();
                            }

                            // This line is reached only when no frmProwisEracunPostavke is open.
                            frmProwisEracunPostavke frmX = new frmProwisEracunPostavke(true) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceKadrovskaDjelatnici)
                    {
                        // This branch uses rights code XKD001 with licence
                        // KadrovskaEvidencijaDjelatnici and the kadrovska list.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XKD001", LicenceCodeEnum.KadrovskaEvidencijaDjelatnici, licenceItemsForKadrovska) == true)
                        {
                            if (OpenForms.OfType<frmKadrovskaDjelatnici>().Any())
                            {
                                OpenForms.OfType<frmKadrovskaDjelatnici>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<frmKadrovskaDjelatnici>().Count() == 1)
                            {
                                OpenForms.OfType<frmKadrovskaDjelatnici>().First().Close();
                            }

                            // The constructor receives true and false, like the two-argument forms
                            // in the XMR001 rows.
                            frmKadrovskaDjelatnici frmX = new frmKadrovskaDjelatnici(true, false) { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.Element == aceIzvjestajiDokumentiIzvjestaji)
                    {
                        // This branch uses rights code XRP001, licence Izvjestaji and the list
                        // fetched for it.
                        if (LicenceHandler.CheckRightsAndLicence(this, BelveRen.URightsControlClass.CheckLevels.Access, "XRP001", LicenceCodeEnum.Izvjestaji, licenceItemsForIzvjestaji) == true)
                        {
                            // The reports form is fully qualified, so this type test matches only
                            // Zalnotec.MainForms.Reports.frmReports.
                            if (OpenForms.OfType<Zalnotec.MainForms.Reports.frmReports>().Any())
                            {
                                OpenForms.OfType<Zalnotec.MainForms.Reports.frmReports>().ElementAt(0).Activate();
                                return;
                            }
                            else if (OpenForms.OfType<Zalnotec.MainForms.Reports.frmReports>().Count() == 1)
                            {
                                OpenForms.OfType<Zalnotec.MainForms.Reports.frmReports>().First().Close();
                            }

                            // This form takes three constructor arguments: true,
                            // ReportCodeEnum.UNDEFINED and an empty string. It opens as a
                            // maximized child of frmMain.
                            Zalnotec.MainForms.Reports.frmReports frmX = new Zalnotec.MainForms.Reports.frmReports(true, ReportCodeEnum.UNDEFINED, "") { MdiParent = this, WindowState = FormWindowState.Maximized };
                            frmX.Show();

                            // The click is marked handled once the new report window is shown.
                            e.Handled = true;
                        }
                        else
                        {
                            // A refused check consumes the click without opening a report window.
                            e.Handled = true;
                        }
                    }
                }
    }
}
