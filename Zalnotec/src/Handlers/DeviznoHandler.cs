using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Enums.Modules;
using Zalnotec.Models.Custom.HNBApi;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.REST.HNBExchangeRates.V3;
using static Zalnotec.Handlers.ApiHandler;

namespace Zalnotec.Handlers
{
    public class DeviznoHandler
    {
        /// <summary>
        /// Raised with true when an exchange-rate sync starts and with false when it ends.
        /// </summary>
        public static event EventHandler<bool> ExchangeListSyncState;

        /// <summary>
        /// Opens the database the handler reads and writes: the program's own, or one a test hands in.
        /// </summary>
        internal Func<ZalnotecDataContext> OpenDatabase = () => new ZalnotecDataContext();

        /// <summary>
        /// Makes sure the exchange-rate banks hold HNB under its internal code, adding it with the
        /// middle rate as default when missing. True when HNB is there and active, false when it was
        /// switched off, null when the database could not be read or written.
        /// </summary>
        public async Task<bool?> SetHrvatskaNarodnaBankaAsDefaultBank()
        {
            try
            {
                using (ZalnotecDataContext db = OpenDatabase())
                {
                    TecajnaListaZaglavljeBanka hnb = await db.TecajnaListaZaglavljeBanka.FirstOrDefaultAsync(x => x.Sifra == HNBApiRoutes.HNBInternaSifraBanke);
                    if (hnb == null)
                    {
                        hnb = new TecajnaListaZaglavljeBanka
                        {
                            Naziv = HNBApiRoutes.HNBInternaNazivBanke,
                            Sifra = HNBApiRoutes.HNBInternaSifraBanke,
                            SrednjiTecajDefault = true,
                            Aktivan = true
                        };
                        db.TecajnaListaZaglavljeBanka.Add(hnb);
                        await db.SaveChangesAsync();
                    }
                    return hnb.Aktivan;
                }
            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.MAIN, ex, "DeviznoHandler - SetHrvatskaNarodnaBankaAsDefaultBank()");
                return null;
            }
        }

        /// <summary>
        /// Fetches the HNB lists from the day after the newest one stored (today when none is) up to
        /// today and stores each new one with its rates; a currency not yet known is added. A day
        /// whose list cannot be fetched, or whose rows carry different list numbers, is skipped.
        /// </summary>
        public async Task SyncDefaultBankTecajneListeInDateRange()
        {
            ExchangeListSyncState?.Invoke(this, true);
            try
            {
                using (ZalnotecDataContext db = OpenDatabase())
                {
                    TecajnaListaZaglavljeBanka hnb = await db.TecajnaListaZaglavljeBanka.FirstOrDefaultAsync(x => x.Sifra == HNBApiRoutes.HNBInternaSifraBanke && x.Aktivan);
                    if (hnb == null)
                        return;

                    DateTime? newest = await db.TecajnaListaMaster.Where(x => x.TecListaBanka_Id == hnb.Id).MaxAsync(x => (DateTime?)x.Datum);
                    HNBApi api = new HNBApi(30);
                    for (DateTime datum = newest?.Date.AddDays(1) ?? DateTime.Today; datum <= DateTime.Today; datum = datum.AddDays(1))
                    {
                        List<ExchangeRateResponse> tecajnaLista = await api.GetExchangeRatesByDate(datum);
                        if (tecajnaLista == null || tecajnaLista.Count == 0 || tecajnaLista.Any(x => x.Broj_tecajnice != tecajnaLista[0].Broj_tecajnice))
                            continue;

                        TecajnaListaMaster master = new TecajnaListaMaster
                        {
                            Datum = datum,
                            DatumUtvrde = Convert.ToDateTime(tecajnaLista[0].Datum_primjene),
                            BrojTecajneListe = tecajnaLista[0].Broj_tecajnice,
                            Aktivan = true,
                            Napomena = "",
                            TecListaBanka_Id = hnb.Id
                        };
                        foreach (ExchangeRateResponse tecaj in tecajnaLista)
                        {
                            Valuta valuta = db.Valuta.Local.FirstOrDefault(v => v.ZakonskaSifraValute.Trim().ToLower() == tecaj.Sifra_valute.Trim().ToLower())
                                ?? await db.Valuta.FirstOrDefaultAsync(v => v.ZakonskaSifraValute.Trim().ToLower() == tecaj.Sifra_valute.Trim().ToLower());
                            if (valuta == null)
                            {
                                valuta = new Valuta { Aktivan = true, Naziv = tecaj.Valuta, Oznaka = tecaj.Valuta, ZakonskaSifraValute = tecaj.Sifra_valute, ValutaKnjizenja = false };
                                db.Valuta.Add(valuta);
                            }
                            master.TecajnaLista.Add(new TecajnaLista
                            {
                                Valuta = valuta,
                                IznosObracun = 1M,
                                Aktivan = true,
                                ProdajniTecaj = Convert.ToDecimal(tecaj.Prodajni_tecaj, HNBApiRoutes.HNBCultureInfo),
                                KupovniTecaj = Convert.ToDecimal(tecaj.Kupovni_tecaj, HNBApiRoutes.HNBCultureInfo),
                                SrednjiTecaj = Convert.ToDecimal(tecaj.Srednji_tecaj, HNBApiRoutes.HNBCultureInfo),
                                Napomena = "",
                                Faktor = 1M
                            });
                        }
                        db.TecajnaListaMaster.Add(master);
                        await db.SaveChangesAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.MAIN, ex, "DeviznoHandler - SyncDefaultBankTecajneListeInDateRange()");
            }
            finally
            {
                ExchangeListSyncState?.Invoke(this, false);
            }
        }
    }
}
