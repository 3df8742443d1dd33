/*
 * Defines one validator per invoice-recording message type, each stored as a static field and
 * built as a GenericValidator from lambda predicates over that message. Two request types get
 * three validators each: EvidentirajERacunZahtjev, whose body is ERacun, and
 * EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev, whose body is Racun. The three are a field rule
 * set, a shorter G83 rule set, and a business-logic validator that delegates to a private method
 * reconciling line totals with document totals. Payment and rejection messages, and their
 * individual entries, get short presence and length rule sets. The query and response types get
 * validators built without any predicates.
 */
using System;
using System.Linq;
using ObraRix.Fiskal.F2.V1.Models.eFiskalizacija;
using ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje;

namespace Validators.F2.V1.Rules
{
    internal static partial class F2Rules
    {
        /// <summary>
        /// Field rules for the e-invoice request. Each predicate tests one path. Header rules:
        /// IdPoruke must be 1 to 50 characters and brojSlanja at least 1. datumVrijemeSlanja must
        /// differ from DateTime.MinValue, which is also the value of an unset DateTime, so a
        /// timestamp that was never assigned fails. Body rules: DatotekeDOI may hold at most 2
        /// entries and BrojERac must be 1 to 20 characters. IdDob may be 0 to 2 characters, so an
        /// empty string passes. KrajTerigrUplUcinka must be later than MinValue. VezaERacun may be
        /// null or hold at most 4 links. Every null predicate comes before the length or count
        /// predicates on the same path.
        /// </summary>
        public static GenericValidator<EvidentirajERacunZahtjev> EvidentirajERacunZahtjevIsValid
            = new GenericValidator<EvidentirajERacunZahtjev>(
                ERacun => ERacun.Zaglavlje.datumVrijemeSlanja != DateTime.MinValue,
                ERacun => ERacun.Zaglavlje.IdPoruke != null,
                ERacun => ERacun.Zaglavlje.IdPoruke.Length <= 50,
                ERacun => ERacun.Zaglavlje.IdPoruke.Length >= 1,
                ERacun => ERacun.Zaglavlje.brojSlanja >= 1,
                ERacun => ERacun.Zaglavlje.ODgovoraOnemogucen != null,
                ERacun => ERacun.DatotekeDOI != null,
                ERacun => ERacun.DatotekeDOI.Count <= 2,
                ERacun => ERacun.ERacun != null,
                ERacun => ERacun.ERacun.BrojERacuna != null,
                ERacun => ERacun.ERacun.BrojERacuna.BrojERac != null,
                ERacun => ERacun.ERacun.BrojERacuna.BrojERac.Length >= 1,
                ERacun => ERacun.ERacun.BrojERacuna.BrojERac.Length <= 20,
                ERacun => ERacun.ERacun.BrojERacuna.PoslVarBrojERac != null,
                ERacun => ERacun.ERacun.DatotekaDoiRef != null,
                ERacun => ERacun.ERacun.IdDob != null,
                ERacun => ERacun.ERacun.IdDob.Length <= 2,
                ERacun => ERacun.ERacun.IzvozBezPdv != null,
                ERacun => ERacun.ERacun.IsPOVjerenik != null,
                ERacun => ERacun.ERacun.JamstvenaKuca != null,
                ERacun => ERacun.ERacun.JeLi2Val != null,
                ERacun => ERacun.ERacun.JeLiIzuzecePdv != null,
                ERacun => ERacun.ERacun.JeLiOsoba != null,
                ERacun => ERacun.ERacun.JeLiVjerenikPoreza != null,
                ERacun => ERacun.ERacun.JeLiVoziloIPlovilo != null,
                ERacun => ERacun.ERacun.KrajTerigrUplUcinka > DateTime.MinValue,
                ERacun => ERacun.ERacun.KupacPPZCrte != null,
                ERacun => ERacun.ERacun.KupacPPZNaslovCrte != null,
                ERacun => ERacun.ERacun.KupacPPZPozivNaBr != null,
                ERacun => ERacun.ERacun.KupacPPZSifNamjPlac != null,
                ERacun => ERacun.ERacun.LinkLok != null,
                ERacun => ERacun.ERacun.NacinPlac != null,
                ERacun => ERacun.ERacun.NazivPomocneUprave != null,
                ERacun => ERacun.ERacun.NepostovanjePoslBezRazPrihUPauValutnoNeNLk != null,
                ERacun => ERacun.ERacun.OroceniURate != null,
                ERacun => ERacun.ERacun.PorasloPoOpciKamSt != null,
                ERacun => ERacun.ERacun.PoreznaObveza != null,
                ERacun => ERacun.ERacun.PrijenosSredstava != null,
                ERacun => ERacun.ERacun.PrijenosSredstava.GeneriraTransakcije != null,
                ERacun => ERacun.ERacun.PrijenosSredstava.Kategorija != null,
                ERacun => ERacun.ERacun.PrijenosSredstava.MaticniPP != null,
                ERacun => ERacun.ERacun.PrijenosSredstava.MaticniPPdv != null,
                ERacun => ERacun.ERacun.PrijenosSredstava.Naziv != null,
                ERacun => ERacun.ERacun.PrijenosSredstava.ProduljenaMoguciPpivUsl != null,
                ERacun => ERacun.ERacun.PrijenosSredstava.SlobodnaZona != null,
                ERacun => ERacun.ERacun.RokPlac != null,
                ERacun => ERacun.ERacun.Rola != null,
                ERacun => ERacun.ERacun.ROOPDatPokusajaNaplate >= DateTime.MinValue,
                ERacun => ERacun.ERacun.ROOPDatumDestrukcije >= DateTime.MinValue,
                ERacun => ERacun.ERacun.ROOPDatumPoravnNeoplCrtaNaAktPas >= DateTime.MinValue,
                ERacun => ERacun.ERacun.ROOPDatumPoravnNeopl >= DateTime.MinValue,
                ERacun => ERacun.ERacun.ROOPDatumPrebijanja >= DateTime.MinValue,
                ERacun => ERacun.ERacun.ROOPDatumPrimitkaObavPlodPogOUstupu >= DateTime.MinValue,
                ERacun => ERacun.ERacun.ROOPDatumStecaja >= DateTime.MinValue,
                ERacun => ERacun.ERacun.ROOPDatumZastDrugogNac >= DateTime.MinValue,
                ERacun => ERacun.ERacun.ROOPDatumZastZivotaOsobe >= DateTime.MinValue,
                ERacun => ERacun.ERacun.ROOPIznosTraz >= 0,
                ERacun => ERacun.ERacun.ROOPRazlogPrebijanja != null,
                ERacun => ERacun.ERacun.ROOPSifObrazlozenja != null,
                ERacun => ERacun.ERacun.ROOPSifraDestrukcije != null,
                ERacun => ERacun.ERacun.ROOPStecUpravNastavEkonPoduzeca != null,
                ERacun => ERacun.ERacun.ROOPStecUpravPrekEkonPoduzeca != null,
                ERacun => ERacun.ERacun.ROOPZastCovjZivot != null,
                ERacun => ERacun.ERacun.RezijskiKnjiz != null,
                ERacun => ERacun.ERacun.SifDrZnUMag != null,
                ERacun => ERacun.ERacun.SifValuta != null,
                ERacun => ERacun.ERacun.SumStope >= 0,
                ERacun => ERacun.ERacun.UkupnostFinDjel != null,
                ERacun => ERacun.ERacun.UkupniPopustNaDokumentu >= 0,
                ERacun => ERacun.ERacun.UlogaUPoreUTranKnj != null,
                ERacun => ERacun.ERacun.SeqAtribut != null,
                ERacun => ERacun.ERacun.SeqCentar1 != null,
                ERacun => ERacun.ERacun.SeqCentar2 != null,
                ERacun => ERacun.ERacun.SeqDatum >= DateTime.MinValue,
                ERacun => ERacun.ERacun.SeqIdentifikator != null,
                ERacun => ERacun.ERacun.SeqOznaka != null,
                ERacun => ERacun.ERacun.SeqReNOT != null,
                ERacun => ERacun.ERacun.SeqReSOT != null,
                ERacun => ERacun.ERacun.SeqRpt != null,
                ERacun => ERacun.ERacun.StavkaERacuna != null,
                ERacun => ERacun.ERacun.StavkaERacuna.All(s => s.Artikl != null),
                ERacun => ERacun.ERacun.StavkaERacuna.All(s => s.Artikl.Length >= 1),
                ERacun => ERacun.ERacun.StavkaERacuna.All(s => s.Artikl.Length <= 50),
                ERacun => ERacun.ERacun.StavkaERacuna.All(s => s.FinIznosUDevizama != null),
                ERacun => ERacun.ERacun.StavkaERacuna.All(s => s.FinOznakaStete != null),
                ERacun => ERacun.ERacun.StavkaERacuna.All(s => s.FinPostotakStete != null),
                ERacun => ERacun.ERacun.StavkaERacuna.All(s => s.FinVrNap != null),
                ERacun => ERacun.ERacun.StavkaERacuna.All(s => s.FinVrPotr != null),
                ERacun => ERacun.ERacun.StavkaERacuna.All(s => s.IdentifikatorKlasifikacije != null),
                ERacun => ERacun.ERacun.StavkaERacuna.All(s => s.IdentifikatorKlasifikacije.All(c => c.KlasifikacijaVrsta != null)),
                ERacun => ERacun.ERacun.StavkaERacuna.All(s => s.IdentifikatorKlasifikacije.All(c => c.KlasifikacijaVrsta.Length >= 6)),
                ERacun => ERacun.ERacun.StavkaERacuna.All(s => s.IdentifikatorKlasifikacije.All(c => c.KlasifikacijaVrsta.Length <= 200)),
                ERacun => ERacun.ERacun.StavkaERacuna.All(s => s.IdentifikatorKlasifikacije.All(c => c.Sifra != null)),
                ERacun => ERacun.ERacun.StavkaERacuna.All(s => s.IdentifikatorKlasifikacije.All(c => c.Sifra.Length >= 4)),
                ERacun => ERacun.ERacun.StavkaERacuna.All(s => s.IdentifikatorKlasifikacije.All(c => c.Sifra.Length <= 12)),
                ERacun => ERacun.ERacun.StavkaERacuna.All(s => s.Knjizi != null),
                ERacun => ERacun.ERacun.StavkaERacuna.All(s => s.LotNumber != null),
                ERacun => ERacun.ERacun.StavkaERacuna.All(s => s.Napomena != null),
                ERacun => ERacun.ERacun.StavkaERacuna.All(s => s.PostotakPorezaPNP != null),
                ERacun => ERacun.ERacun.StavkaERacuna.All(s => s.PosebniPoreziPNP != null),
                ERacun => ERacun.ERacun.StavkaERacuna.All(s => s.ProizvodajacArtikla != null),
                ERacun => ERacun.ERacun.StavkaERacuna.All(s => s.SifZnakAmbTv != null),
                ERacun => ERacun.ERacun.StavkaERacuna.All(s => s.Sifraeknjig != null),
                ERacun => ERacun.ERacun.StavkaERacuna.All(s => s.SumOsnovica > decimal.MinValue),
                ERacun => ERacun.ERacun.StavkaERacuna.All(s => s.VrPopust >= 0),
                ERacun => ERacun.ERacun.SudPlac != null,
                ERacun => ERacun.ERacun.Valuta != null,
                ERacun => ERacun.ERacun.VezaERacun == null || ERacun.ERacun.VezaERacun.Count <= 4,
                ERacun => ERacun.ERacun.ZiroRn != null,
                ERacun => ERacun.ERacun.ZiroRnMT != null,
                ERacun => ERacun.ERacun.ZiroRnOsvezenaUkupnaObvezaCrte != null,
                ERacun => ERacun.ERacun.ZiroRnTSCrte != null,
                ERacun => ERacun.ERacun.ZiroRnTSPozivNaBr != null,
                ERacun => ERacun.ERacun.ZiroRnTSSifNamjPlac != null);

        /// <summary>
        /// Its only predicate is the totals reconciliation, so a maintainer changing field rules
        /// above does not affect it. The method reads ERacun, StavkaERacuna, DokumentPopust and
        /// DokumentTrosak without null checks of its own, so it relies on these being present.
        /// </summary>
        public static GenericValidator<EvidentirajERacunZahtjev> EvidentirajERacunZahtjevIsBusinessLogicValid
            = new GenericValidator<EvidentirajERacunZahtjev>(
                Doc => VerifyEvidentirajERacunZahtjevTotals(Doc));

        /// <summary>
        /// Compares four or six totals in a fixed order and returns false at the first one that
        /// disagrees. All comparisons use exact decimal equality with no rounding tolerance.
        /// Decimal equality ignores trailing zeros: 150.25 and 150.2500 match, but 150.25 and
        /// 150.26 do not, even though they differ by only one cent.
        /// </summary>
        private static bool VerifyEvidentirajERacunZahtjevTotals(EvidentirajERacunZahtjev doc)
        {
            // Running total of the line bases. Because it starts at zero, a document with no lines
            // leaves it at 0.00, and that document passes the base check only when
            // UkupniIznosOsnovice is also zero.
            var Amount = 0.00M;
            // Every line is added whatever its sign, so negative lines reduce the total. If the
            // sum goes past the decimal range, decimal addition throws OverflowException instead
            // of wrapping around.
            foreach (var item in doc.ERacun.StavkaERacuna)
            {
                // Example: lines with SumOsnovica 100.00 and 50.25 leave Amount at 150.25, and
                // that value is compared below.
                Amount += item.SumOsnovica;
            }
            // The document-level discounts must add up to UkupniPopustNaDokumentu, and the sum is
            // cast to decimal before the exact comparison. An empty DokumentPopust sums to zero,
            // so it requires a zero total discount. A null list makes Enumerable.Sum throw
            // ArgumentNullException instead of returning false.
            if ((decimal)doc.ERacun.DokumentPopust.Sum(p => p.VrijednostPopusta) != doc.ERacun.UkupniPopustNaDokumentu)
                return false;
            // Document-level costs are reconciled the same way against SumTrosak. For example,
            // costs of 10.00 and 5.50 require a SumTrosak of 15.50, and an empty DokumentTrosak
            // requires zero.
            if ((decimal)doc.ERacun.DokumentTrosak.Sum(t => t.IznosTroska) != doc.ERacun.SumTrosak)
                return false;
            // The line total from the loop must equal UkupniIznosOsnovice. This is a different
            // property from UkupanIznosOsnovice, which the VAT check below compares against the
            // VAT breakdown.
            if (Amount != doc.ERacun.UkupniIznosOsnovice)
                return false;
            // The VAT breakdown is optional. When RaspodjelaPdv is null, both VAT comparisons are
            // skipped and the document can still pass. An empty list is not skipped; its sums are
            // zero, so both VAT totals must then be zero.
            if (doc.ERacun.RaspodjelaPdv != null)
            {
                // The tax amounts across the breakdown must equal
                // UkupanIznosPorezaPoPdvIKorekcijaPoreza. For example, entries with Porez 25.00
                // and 13.00 require a total of 38.00.
                if (doc.ERacun.RaspodjelaPdv.Sum(p => p.Porez) != doc.ERacun.UkupanIznosPorezaPoPdvIKorekcijaPoreza)
                    return false;
                // The bases across the breakdown must equal UkupanIznosOsnovice. Each of the two
                // base totals is checked against its own source: this one against the VAT entries,
                // UkupniIznosOsnovice against the lines.
                if (doc.ERacun.RaspodjelaPdv.Sum(p => p.OsnovicaZaPDV) != doc.ERacun.UkupanIznosOsnovice)
                    return false;
            }
            // Reached only when the discount, cost and line-base totals match, and the VAT totals
            // match too wherever a breakdown is present.
            return true;
        }

        /// <summary>
        /// Built with no predicates, so this file declares no field rules for the e-invoice query
        /// message.
        /// </summary>
        public static GenericValidator<EvidentirajERacunUpit> EvidentirajERacunUpitIsValid
            = new GenericValidator<EvidentirajERacunUpit>();

        /// <summary>
        /// Built with no predicates, so this file declares no field rules for the e-invoice
        /// response message.
        /// </summary>
        public static GenericValidator<EvidentirajERacunOdgovor> EvidentirajERacunOdgovorIsValid
            = new GenericValidator<EvidentirajERacunOdgovor>();

        /// <summary>
        /// Built with no predicates, so this file declares no field rules for the response to an
        /// e-invoice query.
        /// </summary>
        public static GenericValidator<EvidentirajERacunUpitOdgovor> EvidentirajERacunUpitOdgovorIsValid
            = new GenericValidator<EvidentirajERacunUpitOdgovor>();

        /// <summary>
        /// Field rules for recording a delivery that has no e-invoice. They mirror the e-invoice
        /// rule set path for path but read Racun, BrojRacuna.BrojRac and StavkaRacuna, and they
        /// drop the attachment checks on DatotekeDOI and DatotekaDoiRef. The same bounds apply:
        /// IdPoruke 1 to 50 characters, BrojRac 1 to 20, IdDob up to 2, and VezaERacun null or at
        /// most 4 entries. Line-item rules use All, so an empty StavkaRacuna satisfies every item
        /// predicate. Each non-empty item needs Artikl of 1 to 50 characters, and each of its
        /// classifications needs KlasifikacijaVrsta of 6 to 200 and Sifra of 4 to 12 characters.
        /// </summary>
        public static GenericValidator<EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev> EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjevIsValid
            = new GenericValidator<EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev>(
                ERacun => ERacun.Zaglavlje.datumVrijemeSlanja != DateTime.MinValue,
                ERacun => ERacun.Zaglavlje.IdPoruke != null,
                ERacun => ERacun.Zaglavlje.IdPoruke.Length <= 50,
                ERacun => ERacun.Zaglavlje.IdPoruke.Length >= 1,
                ERacun => ERacun.Zaglavlje.brojSlanja >= 1,
                ERacun => ERacun.Zaglavlje.ODgovoraOnemogucen != null,
                ERacun => ERacun.Racun != null,
                ERacun => ERacun.Racun.BrojRacuna != null,
                ERacun => ERacun.Racun.BrojRacuna.BrojRac != null,
                ERacun => ERacun.Racun.BrojRacuna.BrojRac.Length >= 1,
                ERacun => ERacun.Racun.BrojRacuna.BrojRac.Length <= 20,
                ERacun => ERacun.Racun.BrojRacuna.PoslVarBrojERac != null,
                ERacun => ERacun.Racun.IdDob != null,
                ERacun => ERacun.Racun.IdDob.Length <= 2,
                ERacun => ERacun.Racun.IzvozBezPdv != null,
                ERacun => ERacun.Racun.IsPOVjerenik != null,
                ERacun => ERacun.Racun.JamstvenaKuca != null,
                ERacun => ERacun.Racun.JeLi2Val != null,
                ERacun => ERacun.Racun.JeLiIzuzecePdv != null,
                ERacun => ERacun.Racun.JeLiOsoba != null,
                ERacun => ERacun.Racun.JeLiVjerenikPoreza != null,
                ERacun => ERacun.Racun.JeLiVoziloIPlovilo != null,
                ERacun => ERacun.Racun.KrajTerigrUplUcinka > DateTime.MinValue,
                ERacun => ERacun.Racun.KupacPPZCrte != null,
                ERacun => ERacun.Racun.KupacPPZNaslovCrte != null,
                ERacun => ERacun.Racun.KupacPPZPozivNaBr != null,
                ERacun => ERacun.Racun.KupacPPZSifNamjPlac != null,
                ERacun => ERacun.Racun.LinkLok != null,
                ERacun => ERacun.Racun.NacinPlac != null,
                ERacun => ERacun.Racun.NazivPomocneUprave != null,
                ERacun => ERacun.Racun.NepostovanjePoslBezRazPrihUPauValutnoNeNLk != null,
                ERacun => ERacun.Racun.OroceniURate != null,
                ERacun => ERacun.Racun.PorasloPoOpciKamSt != null,
                ERacun => ERacun.Racun.PoreznaObveza != null,
                ERacun => ERacun.Racun.PrijenosSredstava != null,
                ERacun => ERacun.Racun.PrijenosSredstava.GeneriraTransakcije != null,
                ERacun => ERacun.Racun.PrijenosSredstava.Kategorija != null,
                ERacun => ERacun.Racun.PrijenosSredstava.MaticniPP != null,
                ERacun => ERacun.Racun.PrijenosSredstava.MaticniPPdv != null,
                ERacun => ERacun.Racun.PrijenosSredstava.Naziv != null,
                ERacun => ERacun.Racun.PrijenosSredstava.ProduljenaMoguciPpivUsl != null,
                ERacun => ERacun.Racun.PrijenosSredstava.SlobodnaZona != null,
                ERacun => ERacun.Racun.RokPlac != null,
                ERacun => ERacun.Racun.Rola != null,
                ERacun => ERacun.Racun.ROOPDatPokusajaNaplate >= DateTime.MinValue,
                ERacun => ERacun.Racun.ROOPDatumDestrukcije >= DateTime.MinValue,
                ERacun => ERacun.Racun.ROOPDatumPoravnNeoplCrtaNaAktPas >= DateTime.MinValue,
                ERacun => ERacun.Racun.ROOPDatumPoravnNeopl >= DateTime.MinValue,
                ERacun => ERacun.Racun.ROOPDatumPrebijanja >= DateTime.MinValue,
                ERacun => ERacun.Racun.ROOPDatumPrimitkaObavPlodPogOUstupu >= DateTime.MinValue,
                ERacun => ERacun.Racun.ROOPDatumStecaja >= DateTime.MinValue,
                ERacun => ERacun.Racun.ROOPDatumZastDrugogNac >= DateTime.MinValue,
                ERacun => ERacun.Racun.ROOPDatumZastZivotaOsobe >= DateTime.MinValue,
                ERacun => ERacun.Racun.ROOPIznosTraz >= 0,
                ERacun => ERacun.Racun.ROOPRazlogPrebijanja != null,
                ERacun => ERacun.Racun.ROOPSifObrazlozenja != null,
                ERacun => ERacun.Racun.ROOPSifraDestrukcije != null,
                ERacun => ERacun.Racun.ROOPStecUpravNastavEkonPoduzeca != null,
                ERacun => ERacun.Racun.ROOPStecUpravPrekEkonPoduzeca != null,
                ERacun => ERacun.Racun.ROOPZastCovjZivot != null,
                ERacun => ERacun.Racun.RezijskiKnjiz != null,
                ERacun => ERacun.Racun.SifDrZnUMag != null,
                ERacun => ERacun.Racun.SifValuta != null,
                ERacun => ERacun.Racun.SumStope >= 0,
                ERacun => ERacun.Racun.UkupnostFinDjel != null,
                ERacun => ERacun.Racun.UkupniPopustNaDokumentu >= 0,
                ERacun => ERacun.Racun.UlogaUPoreUTranKnj != null,
                ERacun => ERacun.Racun.SeqAtribut != null,
                ERacun => ERacun.Racun.SeqCentar1 != null,
                ERacun => ERacun.Racun.SeqCentar2 != null,
                ERacun => ERacun.Racun.SeqDatum >= DateTime.MinValue,
                ERacun => ERacun.Racun.SeqIdentifikator != null,
                ERacun => ERacun.Racun.SeqOznaka != null,
                ERacun => ERacun.Racun.SeqReNOT != null,
                ERacun => ERacun.Racun.SeqReSOT != null,
                ERacun => ERacun.Racun.SeqRpt != null,
                ERacun => ERacun.Racun.StavkaRacuna != null,
                ERacun => ERacun.Racun.StavkaRacuna.All(s => s.Artikl != null),
                ERacun => ERacun.Racun.StavkaRacuna.All(s => s.Artikl.Length >= 1),
                ERacun => ERacun.Racun.StavkaRacuna.All(s => s.Artikl.Length <= 50),
                ERacun => ERacun.Racun.StavkaRacuna.All(s => s.FinIznosUDevizama != null),
                ERacun => ERacun.Racun.StavkaRacuna.All(s => s.FinOznakaStete != null),
                ERacun => ERacun.Racun.StavkaRacuna.All(s => s.FinPostotakStete != null),
                ERacun => ERacun.Racun.StavkaRacuna.All(s => s.FinVrNap != null),
                ERacun => ERacun.Racun.StavkaRacuna.All(s => s.FinVrPotr != null),
                ERacun => ERacun.Racun.StavkaRacuna.All(s => s.IdentifikatorKlasifikacije != null),
                ERacun => ERacun.Racun.StavkaRacuna.All(s => s.IdentifikatorKlasifikacije.All(c => c.KlasifikacijaVrsta != null)),
                ERacun => ERacun.Racun.StavkaRacuna.All(s => s.IdentifikatorKlasifikacije.All(c => c.KlasifikacijaVrsta.Length >= 6)),
                ERacun => ERacun.Racun.StavkaRacuna.All(s => s.IdentifikatorKlasifikacije.All(c => c.KlasifikacijaVrsta.Length <= 200)),
                ERacun => ERacun.Racun.StavkaRacuna.All(s => s.IdentifikatorKlasifikacije.All(c => c.Sifra != null)),
                ERacun => ERacun.Racun.StavkaRacuna.All(s => s.IdentifikatorKlasifikacije.All(c => c.Sifra.Length >= 4)),
                ERacun => ERacun.Racun.StavkaRacuna.All(s => s.IdentifikatorKlasifikacije.All(c => c.Sifra.Length <= 12)),
                ERacun => ERacun.Racun.StavkaRacuna.All(s => s.Knjizi != null),
                ERacun => ERacun.Racun.StavkaRacuna.All(s => s.LotNumber != null),
                ERacun => ERacun.Racun.StavkaRacuna.All(s => s.Napomena != null),
                ERacun => ERacun.Racun.StavkaRacuna.All(s => s.PostotakPorezaPNP != null),
                ERacun => ERacun.Racun.StavkaRacuna.All(s => s.PosebniPoreziPNP != null),
                ERacun => ERacun.Racun.StavkaRacuna.All(s => s.ProizvodajacArtikla != null),
                ERacun => ERacun.Racun.StavkaRacuna.All(s => s.SifZnakAmbTv != null),
                ERacun => ERacun.Racun.StavkaRacuna.All(s => s.Sifraeknjig != null),
                ERacun => ERacun.Racun.StavkaRacuna.All(s => s.SumOsnovica > decimal.MinValue),
                ERacun => ERacun.Racun.StavkaRacuna.All(s => s.VrPopust >= 0),
                ERacun => ERacun.Racun.SudPlac != null,
                ERacun => ERacun.Racun.Valuta != null,
                ERacun => ERacun.Racun.VezaERacun == null || ERacun.Racun.VezaERacun.Count <= 4,
                ERacun => ERacun.Racun.ZiroRn != null,
                ERacun => ERacun.Racun.ZiroRnMT != null,
                ERacun => ERacun.Racun.ZiroRnOsvezenaUkupnaObvezaCrte != null,
                ERacun => ERacun.Racun.ZiroRnTSCrte != null,
                ERacun => ERacun.Racun.ZiroRnTSPozivNaBr != null,
                ERacun => ERacun.Racun.ZiroRnTSSifNamjPlac != null);

        /// <summary>
        /// Its only predicate is the Racun totals reconciliation below. Like the e-invoice version,
        /// it reads the body and its lists without null checks of its own.
        /// </summary>
        public static GenericValidator<EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev> EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjevIsBusinessLogicValid
         = new GenericValidator<EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev>(
             Doc => VerifyEvidentirajIsporukuZaKojuNijeIzdanERacunZahtjevTotals(Doc));

        /// <summary>
        /// Performs the same reconciliation as the e-invoice method, but reads Racun and
        /// StavkaRacuna. The two methods differ only in which body they read, so a rule change made
        /// to one is not picked up by the other.
        /// </summary>
        private static bool VerifyEvidentirajIsporukuZaKojuNijeIzdanERacunZahtjevTotals(EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev doc)
        {
            // Starts at zero, so a delivery with no lines needs UkupniIznosOsnovice to be zero.
            var Amount = 0.00M;
            // Adds every line's base, including negative ones. The sum throws OverflowException if
            // it leaves the decimal range.
            foreach (var item in doc.Racun.StavkaRacuna)
            {
                // Example: bases of 40.00, 60.00 and -5.00 leave Amount at 95.00.
                Amount += item.SumOsnovica;
            }
            // The discount sum, cast to decimal, must exactly equal UkupniPopustNaDokumentu. An
            // empty list requires zero, and a null list throws inside Sum.
            if ((decimal)doc.Racun.DokumentPopust.Sum(p => p.VrijednostPopusta) != doc.Racun.UkupniPopustNaDokumentu)
                return false;
            // The cost sum must exactly equal SumTrosak. An empty DokumentTrosak requires
            // SumTrosak to be zero.
            if ((decimal)doc.Racun.DokumentTrosak.Sum(t => t.IznosTroska) != doc.Racun.SumTrosak)
                return false;
            // The line total is compared with UkupniIznosOsnovice. This is separate from the
            // UkupanIznosOsnovice compared in the VAT block.
            if (Amount != doc.Racun.UkupniIznosOsnovice)
                return false;
            // A null RaspodjelaPdv skips both VAT checks. An empty list still runs them and
            // requires both totals to be zero.
            if (doc.Racun.RaspodjelaPdv != null)
            {
                // The tax sum must equal UkupanIznosPorezaPoPdvIKorekcijaPoreza exactly, with no
                // rounding allowance.
                if (doc.Racun.RaspodjelaPdv.Sum(p => p.Porez) != doc.Racun.UkupanIznosPorezaPoPdvIKorekcijaPoreza)
                    return false;
                // The breakdown bases must equal UkupanIznosOsnovice. For example, bases of 80.00
                // and 15.00 require 95.00.
                if (doc.Racun.RaspodjelaPdv.Sum(p => p.OsnovicaZaPDV) != doc.Racun.UkupanIznosOsnovice)
                    return false;
            }
            // Reached only when every total compared above matches.
            return true;
        }


        /// <summary>
        /// Built with no predicates, so this file declares no field rules for this delivery query
        /// message.
        /// </summary>
        public static GenericValidator<EvidentirajIsporukuZaKojuNijeIzdanERacunUpit> EvidentirajIsporukuZaKojuNijeIzdanERacunUpitIsValid
            = new GenericValidator<EvidentirajIsporukuZaKojuNijeIzdanERacunUpit>();

        /// <summary>
        /// Built with no predicates, so this file declares no field rules for this delivery
        /// response message.
        /// </summary>
        public static GenericValidator<EvidentirajIsporukuZaKojuNijeIzdanERacunOdgovor> EvidentirajIsporukuZaKojuNijeIzdanERacunOdgovorIsValid
            = new GenericValidator<EvidentirajIsporukuZaKojuNijeIzdanERacunOdgovor>();

        /// <summary>
        /// Built with no predicates, so this file declares no field rules for the response to this
        /// delivery query.
        /// </summary>
        public static GenericValidator<EvidentirajIsporukuZaKojuNijeIzdanERacunUpitOdgovor> EvidentirajIsporukuZaKojuNijeIzdanERacunUpitOdgovorIsValid
            = new GenericValidator<EvidentirajIsporukuZaKojuNijeIzdanERacunUpitOdgovor>();

        /// <summary>
        /// A payment request must carry a Naplata list with at least one entry. Odbijanje is
        /// optional: a null list passes, but a list that is present yet empty fails the third
        /// predicate. The entries themselves are covered by NaplataIsValid, not here.
        /// </summary>
        public static GenericValidator<EvidentirajNaplatuERacuna> EvidentirajNaplatuERacunaIsValid
            = new GenericValidator<EvidentirajNaplatuERacuna>(
                ERacun => ERacun.Naplata != null,
                ERacun => ERacun.Naplata.Count >= 1,
                ERacun => ERacun.Odbijanje == null || ERacun.Odbijanje.Count >= 1);

        /// <summary>
        /// A rejection request must carry a non-null Odbijanje list with at least one entry, unlike
        /// the payment request, where Odbijanje may be absent. Individual entries are covered by
        /// OdbijanjeIsValid.
        /// </summary>
        public static GenericValidator<EvidentirajOdbijanjeERacuna> EvidentirajOdbijanjeERacunaIsValid
            = new GenericValidator<EvidentirajOdbijanjeERacuna>(
                ERacun => ERacun.Odbijanje != null,
                ERacun => ERacun.Odbijanje.Count >= 1);

        /// <summary>
        /// Rules for a single payment entry. The payment time must differ from DateTime.MinValue,
        /// so an unset time fails. The strings have only upper bounds: 50 characters for
        /// IdPorukeNaplate, 36 for both JIR fields and 11 for both OIB fields. Empty strings
        /// therefore pass these predicates. IdPorukeNaplate has no minimum length, whereas the
        /// rejection entry requires at least 1 character. IznosNaplate only has to be non-null.
        /// </summary>
        public static GenericValidator<Naplata> NaplataIsValid
            = new GenericValidator<Naplata>(
            (ERacun => ERacun.DatumVrijemeNaplate != DateTime.MinValue),
            (ERacun => ERacun.IdPorukeNaplate != null),
            (ERacun => ERacun.IdPorukeNaplate.Length <= 50),
            (ERacun => ERacun.IznosNaplate != null),
            (ERacun => ERacun.JIRRacuna != null),
            (ERacun => ERacun.JIRRacuna.Length <= 36),
            (ERacun => ERacun.JIRTraziteljaNaplate != null),
            (ERacun => ERacun.JIRTraziteljaNaplate.Length <= 36),
            (ERacun => ERacun.OIBIzdavateljaRacuna != null),
            (ERacun => ERacun.OIBIzdavateljaRacuna.Length <= 11),
            (ERacun => ERacun.OIBTraziteljaNaplate != null),
            (ERacun => ERacun.OIBTraziteljaNaplate.Length <= 11)
        );

        /// <summary>
        /// Rules for a single rejection entry. The rejection time must be set, that is, differ from
        /// MinValue. IdPorukeOdbijanja must be 1 to 50 characters. Both JIR fields allow at most 36
        /// characters and OIBIzdavateljaRacuna at most 11, with no minimum, so empty strings pass
        /// those. RazlogOdbijanja must be present and at most 1000 characters.
        /// </summary>
        public static GenericValidator<Odbijanje> OdbijanjeIsValid
            = new GenericValidator<Odbijanje>(
            (ERacun => ERacun.DatumVrijemeOdbijanja != DateTime.MinValue),
            (ERacun => ERacun.IdPorukeOdbijanja != null),
            (ERacun => ERacun.IdPorukeOdbijanja.Length <= 50),
            (ERacun => ERacun.IdPorukeOdbijanja.Length >= 1),
            (ERacun => ERacun.JIRRacuna != null),
            (ERacun => ERacun.JIRRacuna.Length <= 36),
            (ERacun => ERacun.JIROdbijanja != null),
            (ERacun => ERacun.JIROdbijanja.Length <= 36),
            (ERacun => ERacun.OIBIzdavateljaRacuna != null),
            (ERacun => ERacun.OIBIzdavateljaRacuna.Length <= 11),
            (ERacun => ERacun.RazlogOdbijanja != null),
            (ERacun => ERacun.RazlogOdbijanja.Length <= 1000));

        /// <summary>
        /// An alternative e-invoice rule set with fewer predicates than
        /// EvidentirajERacunZahtjevIsValid. It has no header checks on datumVrijemeSlanja,
        /// brojSlanja or ODgovoraOnemogucen, no attachment checks, and no checks on the JeLi flags,
        /// NacinPlac, Rola, ZiroRn, Artikl or the VezaERacun cap. It keeps the length bounds on
        /// IdPoruke, BrojERac and IdDob but has no separate null predicates for ERacun,
        /// BrojERacuna, BrojERac or IdDob. It also keeps the PrijenosSredstava fields and the
        /// classification bounds of 6 to 200 and 4 to 12.
        /// </summary>
        public static GenericValidator<EvidentirajERacunZahtjev> EvidentirajERacunZahtjevG83IsValid
            = new GenericValidator<EvidentirajERacunZahtjev>(
            (ERacun => (ERacun.Zaglavlje.IdPoruke != null)),
            (ERacun => (ERacun.Zaglavlje.IdPoruke.Length <= 50)),
            (ERacun => (ERacun.Zaglavlje.IdPoruke.Length >= 1)),
            (ERacun => (ERacun.ERacun.BrojERacuna.BrojERac.Length >= 1)),
            (ERacun => (ERacun.ERacun.BrojERacuna.BrojERac.Length <= 20)),
            (ERacun => (ERacun.ERacun.IdDob.Length <= 2)),
            (ERacun => (ERacun.ERacun.KrajTerigrUplUcinka > DateTime.MinValue)),
            (ERacun => (ERacun.ERacun.KupacPPZCrte != null)),
            (ERacun => (ERacun.ERacun.KupacPPZNaslovCrte != null)),
            (ERacun => (ERacun.ERacun.LinkLok != null)),
            (ERacun => (ERacun.ERacun.NazivPomocneUprave != null)),
            (ERacun => (ERacun.ERacun.PrijenosSredstava != null)),
            (ERacun => (ERacun.ERacun.PrijenosSredstava.Naziv != null)),
            (ERacun => (ERacun.ERacun.PrijenosSredstava.MaticniPP != null)),
            (ERacun => (ERacun.ERacun.PrijenosSredstava.MaticniPPdv != null)),
            (ERacun => (ERacun.ERacun.PrijenosSredstava.Kategorija != null)),
            (ERacun => (ERacun.ERacun.PrijenosSredstava.GeneriraTransakcije != null)),
            (ERacun => (ERacun.ERacun.PrijenosSredstava.SlobodnaZona != null)),
            (ERacun => (ERacun.ERacun.PrijenosSredstava.ProduljenaMoguciPpivUsl != null)),
            (ERacun => (ERacun.ERacun.RokPlac != null)),
            (ERacun => (ERacun.ERacun.ROOPDatPokusajaNaplate >= DateTime.MinValue)),
            (ERacun => (ERacun.ERacun.ROOPDatumDestrukcije >= DateTime.MinValue)),
            (ERacun => (ERacun.ERacun.ROOPDatumPoravnNeoplCrtaNaAktPas >= DateTime.MinValue)),
            (ERacun => (ERacun.ERacun.ROOPDatumPoravnNeopl >= DateTime.MinValue)),
            (ERacun => (ERacun.ERacun.ROOPDatumPrebijanja >= DateTime.MinValue)),
            (ERacun => (ERacun.ERacun.ROOPDatumPrimitkaObavPlodPogOUstupu >= DateTime.MinValue)),
            (ERacun => (ERacun.ERacun.ROOPDatumStecaja >= DateTime.MinValue)),
            (ERacun => (ERacun.ERacun.ROOPDatumZastDrugogNac >= DateTime.MinValue)),
            (ERacun => (ERacun.ERacun.ROOPDatumZastZivotaOsobe >= DateTime.MinValue)),
            (ERacun => (ERacun.ERacun.ROOPIznosTraz >= 0)),
            (ERacun => (ERacun.ERacun.ROOPRazlogPrebijanja != null)),
            (ERacun => (ERacun.ERacun.ROOPStecUpravNastavEkonPoduzeca != null)),
            (ERacun => (ERacun.ERacun.ROOPStecUpravPrekEkonPoduzeca != null)),
            (ERacun => (ERacun.ERacun.ROOPZastCovjZivot != null)),
            (ERacun => (ERacun.ERacun.RezijskiKnjiz != null)),
            (ERacun => (ERacun.ERacun.SifDrZnUMag != null)),
            (ERacun => (ERacun.ERacun.SifValuta != null)),
            (ERacun => (ERacun.ERacun.SumStope >= 0)),
            (ERacun => (ERacun.ERacun.UkupnostFinDjel != null)),
            (ERacun => (ERacun.ERacun.UkupniPopustNaDokumentu >= 0)),
            (ERacun => (ERacun.ERacun.UlogaUPoreUTranKnj != null)),
            (ERacun => (ERacun.ERacun.SeqAtribut != null)),
            (ERacun => (ERacun.ERacun.SeqCentar1 != null)),
            (ERacun => (ERacun.ERacun.SeqCentar2 != null)),
            (ERacun => (ERacun.ERacun.SeqDatum != null)),
            (ERacun => (ERacun.ERacun.SeqIdentifikator != null)),
            (ERacun => (ERacun.ERacun.SeqOznaka != null)),
            (ERacun => (ERacun.ERacun.SeqReNOT != null)),
            (ERacun => (ERacun.ERacun.SeqReSOT != null)),
            (ERacun => (ERacun.ERacun.SeqRpt != null)),
            (ERacun => (ERacun.ERacun.StavkaERacuna != null)),
            (ERacun => (ERacun.ERacun.StavkaERacuna.All(s => s.FinIznosUDevizama != null))),
            (ERacun => (ERacun.ERacun.StavkaERacuna.All(s => s.FinOznakaStete != null))),
            (ERacun => (ERacun.ERacun.StavkaERacuna.All(s => s.FinPostotakStete != null))),
            (ERacun => (ERacun.ERacun.StavkaERacuna.All(s => s.FinVrNap != null))),
            (ERacun => (ERacun.ERacun.StavkaERacuna.All(s => s.FinVrPotr != null))),
            (ERacun => (ERacun.ERacun.StavkaERacuna.All(s => s.IdentifikatorKlasifikacije != null))),
            (ERacun => (ERacun.ERacun.StavkaERacuna.All(s => s.IdentifikatorKlasifikacije.All(i => i.KlasifikacijaVrsta != null)))),
            (ERacun => (ERacun.ERacun.StavkaERacuna.All(s => s.IdentifikatorKlasifikacije.All(i => i.KlasifikacijaVrsta.Length >= 6)))),
            (ERacun => (ERacun.ERacun.StavkaERacuna.All(s => s.IdentifikatorKlasifikacije.All(i => i.KlasifikacijaVrsta.Length <= 200)))),
            (ERacun => (ERacun.ERacun.StavkaERacuna.All(s => s.IdentifikatorKlasifikacije.All(i => i.Sifra != null)))),
            (ERacun => (ERacun.ERacun.StavkaERacuna.All(s => s.IdentifikatorKlasifikacije.All(i => i.Sifra.Length >= 4)))),
            (ERacun => (ERacun.ERacun.StavkaERacuna.All(s => s.IdentifikatorKlasifikacije.All(i => i.Sifra.Length <= 12)))),
            (ERacun => (ERacun.ERacun.StavkaERacuna.All(s => s.Knjizi != null))),
            (ERacun => (ERacun.ERacun.StavkaERacuna.All(s => s.LotNumber != null))),
            (ERacun => (ERacun.ERacun.StavkaERacuna.All(s => s.Napomena != null))),
            (ERacun => (ERacun.ERacun.StavkaERacuna.All(s => s.PostotakPorezaPNP != null))),
            (ERacun => (ERacun.ERacun.StavkaERacuna.All(s => s.PosebniPoreziPNP != null))),
            (ERacun => (ERacun.ERacun.StavkaERacuna.All(s => s.ProizvodajacArtikla != null))),
            (ERacun => (ERacun.ERacun.StavkaERacuna.All(s => s.SifZnakAmbTv != null))),
            (ERacun => (ERacun.ERacun.StavkaERacuna.All(s => s.Sifraeknjig != null))),
            (ERacun => (ERacun.ERacun.StavkaERacuna.All(s => s.SumOsnovica != null))),
            (ERacun => (ERacun.ERacun.StavkaERacuna.All(s => s.VrPopust != null))),
            (ERacun => (ERacun.ERacun.SudPlac != null)),
            (ERacun => (ERacun.ERacun.Valuta != null)),
            (ERacun => (ERacun.ERacun.ZiroRnMT != null)),
            (ERacun => (ERacun.ERacun.ZiroRnOsvezenaUkupnaObvezaCrte != null)),
            (ERacun => (ERacun.ERacun.ZiroRnTSCrte != null)),
            (ERacun => (ERacun.ERacun.ZiroRnTSPozivNaBr != null)),
            (ERacun => (ERacun.ERacun.ZiroRnTSSifNamjPlac != null)));

        /// <summary>
        /// The same reduced rule set as the e-invoice G83 variant, applied to the Racun body of a
        /// delivery request: a change to one of the two lists is not reflected in the other. It
        /// keeps the IdPoruke bound of 1 to 50, the BrojRac bound of 1 to 20 and the IdDob bound of
        /// at most 2. It also checks that PrijenosSredstava and its fields are present and that
        /// each item's classifications are within their length bounds. Item rules use All, so an
        /// empty StavkaRacuna satisfies them.
        /// </summary>
        public static GenericValidator<EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev> EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjevG83IsValid
            = new GenericValidator<EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev>(
            (ERacun => (ERacun.Zaglavlje.IdPoruke != null)),
            (ERacun => (ERacun.Zaglavlje.IdPoruke.Length <= 50)),
            (ERacun => (ERacun.Zaglavlje.IdPoruke.Length >= 1)),
            (ERacun => (ERacun.Racun.BrojRacuna.BrojRac.Length >= 1)),
            (ERacun => (ERacun.Racun.BrojRacuna.BrojRac.Length <= 20)),
            (ERacun => (ERacun.Racun.IdDob.Length <= 2)),
            (ERacun => (ERacun.Racun.KrajTerigrUplUcinka > DateTime.MinValue)),
            (ERacun => (ERacun.Racun.KupacPPZCrte != null)),
            (ERacun => (ERacun.Racun.KupacPPZNaslovCrte != null)),
            (ERacun => (ERacun.Racun.LinkLok != null)),
            (ERacun => (ERacun.Racun.NazivPomocneUprave != null)),
            (ERacun => (ERacun.Racun.PrijenosSredstava != null)),
            (ERacun => (ERacun.Racun.PrijenosSredstava.Naziv != null)),
            (ERacun => (ERacun.Racun.PrijenosSredstava.MaticniPP != null)),
            (ERacun => (ERacun.Racun.PrijenosSredstava.MaticniPPdv != null)),
            (ERacun => (ERacun.Racun.PrijenosSredstava.Kategorija != null)),
            (ERacun => (ERacun.Racun.PrijenosSredstava.GeneriraTransakcije != null)),
            (ERacun => (ERacun.Racun.PrijenosSredstava.SlobodnaZona != null)),
            (ERacun => (ERacun.Racun.PrijenosSredstava.ProduljenaMoguciPpivUsl != null)),
            (ERacun => (ERacun.Racun.RokPlac != null)),
            (ERacun => (ERacun.Racun.ROOPDatPokusajaNaplate >= DateTime.MinValue)),
            (ERacun => (ERacun.Racun.ROOPDatumDestrukcije >= DateTime.MinValue)),
            (ERacun => (ERacun.Racun.ROOPDatumPoravnNeoplCrtaNaAktPas >= DateTime.MinValue)),
            (ERacun => (ERacun.Racun.ROOPDatumPoravnNeopl >= DateTime.MinValue)),
            (ERacun => (ERacun.Racun.ROOPDatumPrebijanja >= DateTime.MinValue)),
            (ERacun => (ERacun.Racun.ROOPDatumPrimitkaObavPlodPogOUstupu >= DateTime.MinValue)),
            (ERacun => (ERacun.Racun.ROOPDatumStecaja >= DateTime.MinValue)),
            (ERacun => (ERacun.Racun.ROOPDatumZastDrugogNac >= DateTime.MinValue)),
            (ERacun => (ERacun.Racun.ROOPDatumZastZivotaOsobe >= DateTime.MinValue)),
            (ERacun => (ERacun.Racun.ROOPIznosTraz >= 0)),
            (ERacun => (ERacun.Racun.ROOPRazlogPrebijanja != null)),
            (ERacun => (ERacun.Racun.ROOPStecUpravNastavEkonPoduzeca != null)),
            (ERacun => (ERacun.Racun.ROOPStecUpravPrekEkonPoduzeca != null)),
            (ERacun => (ERacun.Racun.ROOPZastCovjZivot != null)),
            (ERacun => (ERacun.Racun.RezijskiKnjiz != null)),
            (ERacun => (ERacun.Racun.SifDrZnUMag != null)),
            (ERacun => (ERacun.Racun.SifValuta != null)),
            (ERacun => (ERacun.Racun.SumStope >= 0)),
            (ERacun => (ERacun.Racun.UkupnostFinDjel != null)),
            (ERacun => (ERacun.Racun.UkupniPopustNaDokumentu >= 0)),
            (ERacun => (ERacun.Racun.UlogaUPoreUTranKnj != null)),
            (ERacun => (ERacun.Racun.SeqAtribut != null)),
            (ERacun => (ERacun.Racun.SeqCentar1 != null)),
            (ERacun => (ERacun.Racun.SeqCentar2 != null)),
            (ERacun => (ERacun.Racun.SeqDatum != null)),
            (ERacun => (ERacun.Racun.SeqIdentifikator != null)),
            (ERacun => (ERacun.Racun.SeqOznaka != null)),
            (ERacun => (ERacun.Racun.SeqReNOT != null)),
            (ERacun => (ERacun.Racun.SeqReSOT != null)),
            (ERacun => (ERacun.Racun.SeqRpt != null)),
            (ERacun => (ERacun.Racun.StavkaRacuna != null)),
            (ERacun => (ERacun.Racun.StavkaRacuna.All(s => s.FinIznosUDevizama != null))),
            (ERacun => (ERacun.Racun.StavkaRacuna.All(s => s.FinOznakaStete != null))),
            (ERacun => (ERacun.Racun.StavkaRacuna.All(s => s.FinPostotakStete != null))),
            (ERacun => (ERacun.Racun.StavkaRacuna.All(s => s.FinVrNap != null))),
            (ERacun => (ERacun.Racun.StavkaRacuna.All(s => s.FinVrPotr != null))),
            (ERacun => (ERacun.Racun.StavkaRacuna.All(s => s.IdentifikatorKlasifikacije != null))),
            (ERacun => (ERacun.Racun.StavkaRacuna.All(s => s.IdentifikatorKlasifikacije.All(i => i.KlasifikacijaVrsta != null)))),
            (ERacun => (ERacun.Racun.StavkaRacuna.All(s => s.IdentifikatorKlasifikacije.All(i => i.KlasifikacijaVrsta.Length >= 6)))),
            (ERacun => (ERacun.Racun.StavkaRacuna.All(s => s.IdentifikatorKlasifikacije.All(i => i.KlasifikacijaVrsta.Length <= 200)))),
            (ERacun => (ERacun.Racun.StavkaRacuna.All(s => s.IdentifikatorKlasifikacije.All(i => i.Sifra != null)))),
            (ERacun => (ERacun.Racun.StavkaRacuna.All(s => s.IdentifikatorKlasifikacije.All(i => i.Sifra.Length >= 4)))),
            (ERacun => (ERacun.Racun.StavkaRacuna.All(s => s.IdentifikatorKlasifikacije.All(i => i.Sifra.Length <= 12)))),
            (ERacun => (ERacun.Racun.StavkaRacuna.All(s => s.Knjizi != null))),
            (ERacun => (ERacun.Racun.StavkaRacuna.All(s => s.LotNumber != null))),
            (ERacun => (ERacun.Racun.StavkaRacuna.All(s => s.Napomena != null))),
            (ERacun => (ERacun.Racun.StavkaRacuna.All(s => s.PostotakPorezaPNP != null))),
            (ERacun => (ERacun.Racun.StavkaRacuna.All(s => s.PosebniPoreziPNP != null))),
            (ERacun => (ERacun.Racun.StavkaRacuna.All(s => s.ProizvodajacArtikla != null))),
            (ERacun => (ERacun.Racun.StavkaRacuna.All(s => s.SifZnakAmbTv != null))),
            (ERacun => (ERacun.Racun.StavkaRacuna.All(s => s.Sifraeknjig != null))),
            (ERacun => (ERacun.Racun.StavkaRacuna.All(s => s.SumOsnovica != null))),
            (ERacun => (ERacun.Racun.StavkaRacuna.All(s => s.VrPopust != null))),
            (ERacun => (ERacun.Racun.SudPlac != null)),
            (ERacun => (ERacun.Racun.Valuta != null)),
            (ERacun => (ERacun.Racun.ZiroRnMT != null)),
            (ERacun => (ERacun.Racun.ZiroRnOsvezenaUkupnaObvezaCrte != null)),
            (ERacun => (ERacun.Racun.ZiroRnTSCrte != null)),
            (ERacun => (ERacun.Racun.ZiroRnTSPozivNaBr != null)),
            (ERacun => (ERacun.Racun.ZiroRnTSSifNamjPlac != null)));
    }
}
