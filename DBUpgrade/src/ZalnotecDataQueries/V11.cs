/*
 * Adds a nullable DatumPDV date to Dnevnik and storno amount, link and flag columns to
 * SaldaKontiVeze. Adds Neoporezivo to both RazradaPoreza NaplacenaReal tables, and cross-reference
 * ids between KnjigaURA and KnjigaIRA.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    internal class V11
    {

        /// <summary>
        /// NOT NULL columns with default(0) fill existing rows with 0. The nullable Storno and
        /// ReverseCharge bits get 0 only on new inserts, because without WITH VALUES existing rows
        /// stay NULL.
        /// </summary>
        public static string query = @"       
            alter table Dnevnik add DatumPDV Date null            
            alter table SaldaKontiVeze add ZatvoreniIznosKnStorno numeric(15, 2)  NOT NULL default(0)
            alter table SaldaKontiVeze add ZatvoreniIznosDevStorno numeric (15,2) NOT  NULL default(0)
            alter table SaldaKontiVeze add StornoUplataId int NULL
            alter table SaldaKontiVeze add StornoKnjigaURAId int NULL
            alter table SaldaKontiVeze add StornoKnjigaIRAId int NULL
            alter table SaldaKontiVeze add Storno bit  NULL default(0)
            alter table RazradaPorezaURANaplacenaReal add Neoporezivo numeric(15,2) NOT NULL default(0)
            alter table RazradaPorezaIRANaplacenaReal add Neoporezivo numeric(15,2) NOT NULL default(0)
            alter table KnjigaURA add ReverseChargeIraID int NULL 
            alter table KnjigaIRA add ReverseChargeUraID int NULL
            alter table KnjigaIRA add ReverseCharge bit NULL default(0)";
    }
}
