/*
 * Shows or hides the form's accordion menu entries according to the licence modules passed in. A
 * null modules object makes every listed entry visible and ends the method at once. Otherwise the
 * method walks three item lists in turn: catalogues, e-invoicing, then reports. Each item's code
 * picks the entries it controls, and its isEnabled value is copied into both Visible and
 * VisibleInFooter. Because both properties are always set together, an entry never shows in the
 * footer while it is hidden in the menu.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Zalnotec.Enums.Licence;
using Zalnotec.Models.Custom.Licence;

namespace Zalnotec.MainForms
{
    public partial class frmMain : XtraForm
    {
        private void SetupApplicationSubMenuAccordingLicence(LicenceModules modules)
        {

            // With no licence data every entry is shown, the e-invoicing group and all its
            // children included, and the method returns here. The loops below therefore run only
            // when modules is not null.
            if (modules == null)
            {
                //Left side
                aceKatalogMaticni.VisibleInFooter = aceKatalogMaticni.Visible = true;
                aceKatalogOsnovnaSredstva.VisibleInFooter = aceKatalogOsnovnaSredstva.Visible = true;
                aceKatalogKadrovskaEvidencija.VisibleInFooter = aceKatalogKadrovskaEvidencija.Visible = true;
                aceEracunProwis.VisibleInFooter = aceEracunProwis.Visible = true;
                aceEracunProwisGroup.VisibleInFooter = aceEracunProwisGroup.Visible = true;
                aceEracunProwisSlanje.VisibleInFooter = aceEracunProwisSlanje.Visible = true;
                aceEracunProwisPoslano.VisibleInFooter = aceEracunProwisPoslano.Visible = true;
                aceEracunProwisIzvjestavanjePoslano.VisibleInFooter = aceEracunProwisIzvjestavanjePoslano.Visible = true;
                aceEracunProwisPrimljeno.VisibleInFooter = aceEracunProwisPrimljeno.Visible = true;
                aceEracunProwisPostavke.VisibleInFooter = aceEracunProwisPostavke.Visible = true;
                aceEracunProwisIzvjestavanjeSlanje.VisibleInFooter = aceEracunProwisIzvjestavanjeSlanje.Visible = true;
                //Right side
                aceIzvjestajiDokumentiIzvjestaji.VisibleInFooter = aceIzvjestajiDokumentiIzvjestaji.Visible = true;
                aceIzvjestajiDokumentiDokumenti.VisibleInFooter = aceIzvjestajiDokumentiDokumenti.Visible = true;

                aceKatalogFinancijsko.VisibleInFooter = aceKatalogFinancijsko.Visible = true;
                aceKatalogProtokol.VisibleInFooter = aceKatalogProtokol.Visible = true;
                aceKatalogEvidencijaRada.VisibleInFooter = aceKatalogEvidencijaRada.Visible = true;

                return;
            }

            // Each item is matched by its code, and a code that matches no branch changes nothing.
            // An entry whose code never appears in the list keeps the visibility it already had.
            // If a code appears twice, the later item wins.
            foreach (var utem in modules.katalozi.items)
            {
                if (utem.code == LicenceCodeEnum.KataloziMaticniPodaci)
                {
                    aceKatalogMaticni.VisibleInFooter = aceKatalogMaticni.Visible = utem.isEnabled;
                }
                else
                if (utem.code == LicenceCodeEnum.KataloziOsnovnaSredstva)
                {
                    aceKatalogOsnovnaSredstva.VisibleInFooter = aceKatalogOsnovnaSredstva.Visible = utem.isEnabled;
                }
                else
                if (utem.code == LicenceCodeEnum.KataloziEvidencijaRada)
                {
                    aceKatalogEvidencijaRada.VisibleInFooter = aceKatalogEvidencijaRada.Visible = utem.isEnabled;
                }
                else
                if (utem.code == LicenceCodeEnum.KataloziKadrovskaEvidencija)
                {
                    aceKatalogKadrovskaEvidencija.VisibleInFooter = aceKatalogKadrovskaEvidencija.Visible = utem.isEnabled;
                }
                else
                if (utem.code == LicenceCodeEnum.KataloziFinancijsko)
                {
                    aceKatalogFinancijsko.VisibleInFooter = aceKatalogFinancijsko.Visible = utem.isEnabled;
                }
                else
                if (utem.code == LicenceCodeEnum.KataloziProtokol)
                {
                    aceKatalogProtokol.VisibleInFooter = aceKatalogProtokol.Visible = utem.isEnabled;
                }
            }

            // The group is hidden first, and the branches below can only switch it on. It
            // therefore ends visible only if receiving or sending is enabled, whatever the item
            // order. For example, receiving disabled with sending enabled shows the group, while
            // both disabled keeps it hidden. An enabled settings item alone does not show the
            // group.
            aceEracunProwisGroup.VisibleInFooter = aceEracunProwisGroup.Visible = false;

            foreach (var utem in modules.prowisEracun.items)
            {
                if (utem.code == LicenceCodeEnum.ProwisPrimanjeRacuna)
                {
                    if (utem.isEnabled)
                    {
                        aceEracunProwisGroup.VisibleInFooter = aceEracunProwisGroup.Visible = utem.isEnabled;
                    }
                    aceEracunProwisPrimljeno.VisibleInFooter = aceEracunProwisPrimljeno.Visible = utem.isEnabled;
                }
                else
                if (utem.code == LicenceCodeEnum.ProwisSlanjeRacuna)
                {
                    if (utem.isEnabled)
                    {
                        aceEracunProwisGroup.VisibleInFooter = aceEracunProwisGroup.Visible = utem.isEnabled;
                    }
                    // A single sending item sets four entries to the same value: the sending and
                    // sent entries here, and the two reporting entries on the next line.
                    aceEracunProwisPoslano.VisibleInFooter = aceEracunProwisSlanje.VisibleInFooter = aceEracunProwisPoslano.Visible = aceEracunProwisSlanje.Visible = utem.isEnabled;

                    aceEracunProwisIzvjestavanjePoslano.VisibleInFooter = aceEracunProwisIzvjestavanjeSlanje.VisibleInFooter = aceEracunProwisIzvjestavanjePoslano.Visible = aceEracunProwisIzvjestavanjeSlanje.Visible = utem.isEnabled;
                }
                else
                if (utem.code == LicenceCodeEnum.ProwisPostavkeEracuna)
                {
                    // The settings entry follows only its own item and has no effect on the group.
                    aceEracunProwisPostavke.VisibleInFooter = aceEracunProwisPostavke.Visible = utem.isEnabled;
                }
            }

            // Reports and documents each follow their own item. Any other code in this list is
            // ignored.
            foreach (var mitem in modules.izvjestaji.items)
            {
                if (mitem.code == LicenceCodeEnum.Izvjestaji)
                {
                    aceIzvjestajiDokumentiIzvjestaji.VisibleInFooter = aceIzvjestajiDokumentiIzvjestaji.Visible = mitem.isEnabled;
                }
                else
                if (mitem.code == LicenceCodeEnum.Dokumenti)
                {
                    aceIzvjestajiDokumentiDokumenti.VisibleInFooter = aceIzvjestajiDokumentiDokumenti.Visible = mitem.isEnabled;
                }
            }

        }
    }
}
