/*
 * Adds a ZakonskaSifraValute code to Valuta, plus selling, buying and middle rates and a Napomena
 * to TecajnaLista.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V20_21
    {
        /// <summary>
        /// The rates are decimal(15,12), leaving three integer digits, so the largest storable rate
        /// is 999.999999999999. Existing rows get rate 1.
        /// </summary>
        public static string query = @"
                                        ALTER TABLE Valuta ADD ZakonskaSifraValute varchar(20) not null default ''
                                        ALTER TABLE TecajnaLista ADD ProdajniTecaj decimal(15,12) not null default 1
                                        ALTER TABLE TecajnaLista ADD KupovniTecaj decimal(15,12) not null default 1
                                        ALTER TABLE TecajnaLista ADD SrednjiTecaj decimal(15,12) not null default 1
                                        ALTER TABLE TecajnaLista ADD Napomena varchar(255) not null default ''
";


        /// <summary>
        /// Kept as a separate statement from query; it adds Faktor, with existing rows set to 1.
        /// </summary>
        public static string query2 = "ALTER TABLE TecajnaLista ADD Faktor decimal(15,2) not null default 1";
    }
}
