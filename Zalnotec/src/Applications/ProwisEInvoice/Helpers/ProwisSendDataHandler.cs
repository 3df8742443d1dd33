/*
 * Builds the outgoing e-invoice object for one grid row by running a series of Dapper queries,
 * mostly against views, each on its own new connection. Most queries are keyed by the row's
 * SkladisteOznaka, DokumentOznaka and DokumentBroj; receiver and contacts use PartnerOznaka, and
 * the sender query has no filter. The header is read first because its PET_Indikator and PPMV
 * values decide whether the PET header, PET tax and PPMV tax queries run at all; when they are
 * skipped those parts stay null. Line items are loaded and then filled in three separate passes
 * before everything is copied into one RacunZaSlanje. Any exception is logged and turned into a
 * null result.
 */
using Dapper;
using ObraRix.Ubl.Evvaren.V1.Models.eRacun;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Zalnotec.DB.Connections;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;

namespace Zalnotec.Applications.ProwisEInvoice.Helpers
{
    internal class ProwisSendDataHandler
    {
        /// <summary>
        /// Returns the filled RacunZaSlanje, or null when any query or step throws, so callers must
        /// check for null before using the result.
        /// </summary>
        internal async Task<RacunZaSlanje> GetSendData(RacunZaSlanjeGrid row)
        {
            try
            {
                RacunZaSlanje racun = new RacunZaSlanje();

                RacunZaSlanjeZaglavlje zaglavlje;
                RacunZaSlanjeZaglavljePet zaglavljePet = null;

                RacunZaSlanjeSender posiljatelj;
                RacunZaSlanjeReceiver primatelj;
                List<RacunZaSlanjeReceiverKontakti> primateljKontakti;

                List<RacunZaSlanjePrilog> prilozi;

                RacunZaSlanjeTotal total;
                List<RacunZaSlanjePorez> porezi;
                RacunZaSlanjePorezPet porezPet = null;
                RacunZaSlanjePorezPpmv porezPpmv = null;

                List<RacunZaSlanjeStavke> stavke;

                List<RacunZaSlanjeVezniDokument> vezniDokumenti;

                // QueryFirstOrDefaultAsync yields null when no header row matches; the
                // PET_Indikator check below then throws, and the catch logs it and returns null.
                using (SqlConnection connection = new SqlConnection(ConnectionStrings.Prowis.DataBxxConnection))
                {
                    string sql = "SELECT * FROM VW_ERACUN_ODLAZNI_ZAGLAVLJE WHERE SkladisteOznaka = @SkladisteOznaka AND DokumentOznaka = @DokumentOznaka AND DokumentBroj = @DokumentBroj";
                    zaglavlje = await connection.QueryFirstOrDefaultAsync<RacunZaSlanjeZaglavlje>(sql, new { SkladisteOznaka = row.SkladisteOznaka, DokumentOznaka = row.DokumentOznaka, DokumentBroj = row.DokumentBroj });
                }

                // Only a value of exactly 1 loads the PET header; any other value leaves
                // zaglavljePet null in the result.
                if (zaglavlje.PET_Indikator == 1)
                {
                    using (SqlConnection connection = new SqlConnection(ConnectionStrings.Prowis.DataBxxConnection))
                    {
                        string sql = "SELECT * FROM VW_ERACUN_ODLAZNI_ZAGLAVLJE_PET WHERE SkladisteOznaka = @SkladisteOznaka AND DokumentOznaka = @DokumentOznaka AND DokumentBroj = @DokumentBroj";
                        zaglavljePet = await connection.QueryFirstOrDefaultAsync<RacunZaSlanjeZaglavljePet>(sql, new { SkladisteOznaka = row.SkladisteOznaka, DokumentOznaka = row.DokumentOznaka, DokumentBroj = row.DokumentBroj });
                    }
                }

                using (SqlConnection connection = new SqlConnection(ConnectionStrings.Prowis.DataBxxConnection))
                {
                    // The sender view is read without parameters and only its first row is kept,
                    // so the same sender goes on every document.
                    string sql = "SELECT * FROM VW_ERACUN_ODLAZNI_POSILJATELJ";
                    posiljatelj = await connection.QueryFirstOrDefaultAsync<RacunZaSlanjeSender>(sql);
                }

                using (SqlConnection connection = new SqlConnection(ConnectionStrings.Prowis.DataBxxConnection))
                {
                    // Receiver and contacts depend only on PartnerOznaka, not on the document
                    // keys; a partner without a row gives a null primatelj.
                    string sql = "SELECT * FROM VW_ERACUN_ODLAZNI_PRIMATELJ WHERE PartnerOznaka = @PartnerOznaka";
                    primatelj = await connection.QueryFirstOrDefaultAsync<RacunZaSlanjeReceiver>(sql, new { PartnerOznaka = row.PartnerOznaka });
                }

                using (SqlConnection connection = new SqlConnection(ConnectionStrings.Prowis.DataBxxConnection))
                {
                    // The contacts view names its column Partner, but it is bound to the row's
                    // PartnerOznaka; no matching rows give an empty list, not null.
                    string sql = "SELECT * FROM VW_ERACUN_ODLAZNI_KONTAKTI WHERE Partner = @PartnerOznaka";
                    primateljKontakti = (await connection.QueryAsync<RacunZaSlanjeReceiverKontakti>(sql, new { PartnerOznaka = row.PartnerOznaka })).ToList();
                }

                using (SqlConnection connection = new SqlConnection(ConnectionStrings.Prowis.DataBxxConnection))
                {
                    // Attachments are read straight from the eRacun_Prilozi table rather than from
                    // a view; none found gives an empty list.
                    string sql = "SELECT * FROM eRacun_Prilozi WHERE SkladisteOznaka = @SkladisteOznaka AND DokumentOznaka = @DokumentOznaka AND DokumentBroj = @DokumentBroj";
                    prilozi = (await connection.QueryAsync<RacunZaSlanjePrilog>(sql, new { SkladisteOznaka = row.SkladisteOznaka, DokumentOznaka = row.DokumentOznaka, DokumentBroj = row.DokumentBroj })).ToList();
                }

                using (SqlConnection connection = new SqlConnection(ConnectionStrings.Prowis.DataBxxConnection))
                {
                    string sql = "SELECT * FROM VW_ERACUN_ODLAZNI_TOTALI WHERE SkladisteOznaka = @SkladisteOznaka AND DokumentOznaka = @DokumentOznaka AND DokumentBroj = @DokumentBroj";
                    // Only the first totals row is kept, and it is null when the view has none for
                    // this document.
                    total = await connection.QueryFirstOrDefaultAsync<RacunZaSlanjeTotal>(sql, new { SkladisteOznaka = row.SkladisteOznaka, DokumentOznaka = row.DokumentOznaka, DokumentBroj = row.DokumentBroj });
                }

                using (SqlConnection connection = new SqlConnection(ConnectionStrings.Prowis.DataBxxConnection))
                {
                    string sql = "SELECT * FROM VW_ERACUN_ODLAZNI_POREZI WHERE SkladisteOznaka = @SkladisteOznaka AND DokumentOznaka = @DokumentOznaka AND DokumentBroj = @DokumentBroj";
                    porezi = (await connection.QueryAsync<RacunZaSlanjePorez>(sql, new { SkladisteOznaka = row.SkladisteOznaka, DokumentOznaka = row.DokumentOznaka, DokumentBroj = row.DokumentBroj })).ToList();
                }

                // Uses the same PET_Indikator == 1 test as the PET header, so porezPet is loaded
                // exactly when zaglavljePet is.
                if (zaglavlje.PET_Indikator == 1)
                {
                    using (SqlConnection connection = new SqlConnection(ConnectionStrings.Prowis.DataBxxConnection))
                    {
                        string sql = "SELECT * FROM VW_ERACUN_ODLAZNI_POREZI_PET WHERE SkladisteOznaka = @SkladisteOznaka AND DokumentOznaka = @DokumentOznaka AND DokumentBroj = @DokumentBroj";
                        porezPet = await connection.QueryFirstOrDefaultAsync<RacunZaSlanjePorezPet>(sql, new { SkladisteOznaka = row.SkladisteOznaka, DokumentOznaka = row.DokumentOznaka, DokumentBroj = row.DokumentBroj });
                    }
                }

                // The IsNullOrEmpty check keeps ToUpper from running on null, and ToUpper makes
                // the test match both "D" and "d"; any other value leaves porezPpmv null.
                if (!string.IsNullOrEmpty(zaglavlje.PPMV) && zaglavlje.PPMV.ToUpper() == "D")
                {
                    using (SqlConnection connection = new SqlConnection(ConnectionStrings.Prowis.DataBxxConnection))
                    {
                        string sql = "SELECT * FROM VW_ERACUN_ODLAZNI_POREZI_PPMV WHERE SkladisteOznaka = @SkladisteOznaka AND DokumentOznaka = @DokumentOznaka AND DokumentBroj = @DokumentBroj";
                        porezPpmv = await connection.QueryFirstOrDefaultAsync<RacunZaSlanjePorezPpmv>(sql, new { SkladisteOznaka = row.SkladisteOznaka, DokumentOznaka = row.DokumentOznaka, DokumentBroj = row.DokumentBroj });
                    }
                }

                using (SqlConnection connection = new SqlConnection(ConnectionStrings.Prowis.DataBxxConnection))
                {
                    string sql = "SELECT * FROM VW_ERACUN_ODLAZNI_STAVKE WHERE SkladisteOznaka = @SkladisteOznaka AND DokumentOznaka = @DokumentOznaka AND DokumentBroj = @DokumentBroj";
                    // Items must be loaded before the passes below, since each pass reads fields
                    // from every item and writes back onto it.
                    stavke = (await connection.QueryAsync<RacunZaSlanjeStavke>(sql, new { SkladisteOznaka = row.SkladisteOznaka, DokumentOznaka = row.DokumentOznaka, DokumentBroj = row.DokumentBroj })).ToList();
                }

                // One query per item; KPD codes are filtered by ArtikalOznaka and ArtikalTip only,
                // so two items with the same article get the same codes. With 10 items this pass
                // alone runs 10 queries.
                foreach (var stavka in stavke)
                {
                    using (SqlConnection connection = new SqlConnection(ConnectionStrings.Prowis.DataBxxConnection))
                    {
                        string sql = "SELECT * FROM VW_ERACUN_ODLAZNI_STAVKE_KPD WHERE ArtikalOznaka = @ArtikalOznaka AND ArtikalTip = @ArtikalTip";
                        stavka.KpdOznake = (await connection.QueryAsync<RacunZaSlanjeStavkeKpd>(sql, new { ArtikalOznaka = stavka.ArtikalOznaka, ArtikalTip = stavka.ArtikalTip })).ToList();
                    }
                }

                // Items with PET 0 get PetStavka set to null without any query; other items look
                // up their PET row by the document keys plus their own StavkaBroj.
                foreach (var stavka in stavke)
                {
                    using (SqlConnection connection = new SqlConnection(ConnectionStrings.Prowis.DataBxxConnection))
                    {
                        if (stavka.PET != 0)
                        {
                            string sql = "SELECT * FROM VW_ERACUN_ODLAZNI_STAVKE_PET WHERE SkladisteOznaka = @SkladisteOznaka AND DokumentOznaka = @DokumentOznaka AND DokumentBroj = @DokumentBroj AND StavkaBroj = @StavkaBroj";
                            stavka.PetStavka = await connection.QueryFirstOrDefaultAsync<RacunZaSlanjeStavkePet>(sql, new { SkladisteOznaka = row.SkladisteOznaka, DokumentOznaka = row.DokumentOznaka, DokumentBroj = row.DokumentBroj, StavkaBroj = stavka.StavkaBroj });
                        }
                        else
                        {
                            stavka.PetStavka = null;
                        }
                    }
                }

                // Unlike KpdOznake, which is always a list, KpdPetOznake is null for items with
                // PET 0 and a possibly empty list otherwise, so consumers must handle both.
                foreach (var stavka in stavke)
                {
                    using (SqlConnection connection = new SqlConnection(ConnectionStrings.Prowis.DataBxxConnection))
                    {
                        if (stavka.PET != 0)
                        {
                            string sql = "SELECT * FROM VW_ERACUN_ODLAZNI_STAVKE_KPD_PET WHERE ArtikalOznaka = @ArtikalOznaka AND ArtikalTip = @ArtikalTip";
                            stavka.KpdPetOznake = (await connection.QueryAsync<RacunZaSlanjeStavkeKpdPet>(sql, new { ArtikalOznaka = stavka.ArtikalOznaka, ArtikalTip = stavka.ArtikalTip })).ToList();
                        }
                        else
                        {
                            stavka.KpdPetOznake = null;
                        }
                    }
                }

                using (SqlConnection connection = new SqlConnection(ConnectionStrings.Prowis.DataBxxConnection))
                {
                    string sql = "SELECT * FROM VW_ERACUN_ODLAZNI_VEZNI_DOKUMENTI WHERE SkladisteOznaka = @SkladisteOznaka AND DokumentOznaka = @DokumentOznaka AND DokumentBroj = @DokumentBroj";
                    // Related documents are loaded last; none give an empty list.
                    vezniDokumenti = (await connection.QueryAsync<RacunZaSlanjeVezniDokument>(sql, new { SkladisteOznaka = row.SkladisteOznaka, DokumentOznaka = row.DokumentOznaka, DokumentBroj = row.DokumentBroj })).ToList();
                }

                // The object is filled only after every query has succeeded, so a failure in any
                // query never yields a partly built result.
                racun.zaglavlje = zaglavlje;
                racun.zaglavljePet = zaglavljePet;
                racun.posiljatelj = posiljatelj;
                racun.primatelj = primatelj;
                racun.primateljKontakti = primateljKontakti;
                racun.total = total;
                racun.prilozi = prilozi;
                racun.porezi = porezi;
                racun.porezPet = porezPet;
                racun.porezPpmv = porezPpmv;
                racun.stavke = stavke;
                racun.vezniDokumenti = vezniDokumenti;
                return racun;
            }
            catch (Exception ex)
            {
                // The error is logged under the PROWIS_ERACUN module before null is returned, so
                // the cause is found only in the log and not in the return value.
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex);
                return null;
            }
        }
    }
}
