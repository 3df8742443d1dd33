/*
 * Holds one SQL script as a string constant; running it adds decimal columns whose names end in
 * EUR or EURStorno to 36 existing tables, one ALTER TABLE ADD statement per column. Nothing here
 * runs the script: a caller reads V303.query and sends it to the database. Every new column allows
 * NULL and defaults to 0, so inserts that leave these columns out keep working after the upgrade.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    /// <summary>
    /// Has no fields, methods or constructor of its own. Its only member is the constant below,
    /// reached through the class name without creating an instance.
    /// </summary>
    public class V303
    {
        /// <summary>
        /// Because this is a const, C# copies its text into every assembly that reads it when that
        /// assembly is compiled, so a caller built from another project keeps the old script until
        /// it is rebuilt. The @ verbatim form keeps the line breaks and the -- SQL comments as they
        /// are, and a double quote inside it would have to be written twice. The script contains no
        /// single or double quotes. Each ADD needs its table to exist and its column to be absent,
        /// since a column that already exists makes that statement fail, so the script suits one
        /// run per database. The first four tables get decimal(15,2) columns, which allow 13 digits
        /// before the decimal point, for example 9999999999999.99. All later tables get
        /// decimal(18,2), which allows 16 digits before it. Both types keep two decimal places. The
        /// PutniNaloziStavke lines start with -- (one starts with ---), so both are SQL comments,
        /// and that table gets no columns.
        /// </summary>
        public const string query = @"

--BlagajnaStavke
ALTER TABLE BlagajnaStavke ADD DonosEUR decimal(15,2) null default 0


--BlagajnaUplatniceIsplatnice 
ALTER TABLE BlagajnaUplatniceIsplatnice ADD UlazEUR decimal(15,2) null default 0
ALTER TABLE BlagajnaUplatniceIsplatnice ADD IzlazEUR decimal(15,2) null default 0

--Dnevnik 
ALTER TABLE Dnevnik ADD DugujeEUR decimal(15,2) null default 0
ALTER TABLE Dnevnik ADD PotrazujeEUR decimal(15,2) null default 0


--DnevnikRadna 
ALTER TABLE DnevnikRadna ADD DugujeEUR decimal(15,2) null default 0
ALTER TABLE DnevnikRadna ADD PotrazujeEUR decimal(15,2) null default 0


--FinKompenzacije 
ALTER TABLE FinKompenzacije ADD DugujeEUR decimal(18,2) null default 0
ALTER TABLE FinKompenzacije ADD PotrazujeEUR decimal(18,2) null default 0

ALTER TABLE FinKompenzacije ADD PlacenoDugujeEUR decimal(18,2) null default 0
ALTER TABLE FinKompenzacije ADD PlacenoPotrazujeEUR decimal(18,2) null default 0

ALTER TABLE FinKompenzacije ADD KompenzacijaDugujeEUR decimal(18,2) null default 0
ALTER TABLE FinKompenzacije ADD KompenzacijaPotrazujeEUR decimal(18,2) null default 0

--FinObracunKamataStavke 
ALTER TABLE FinObracunKamataStavke ADD OsnovicaEUR decimal(18,2) null default 0
ALTER TABLE FinObracunKamataStavke ADD IznosKamateEUR decimal(18,2) null default 0

--FinObracunKamataZaglavljePartner 
ALTER TABLE FinObracunKamataZaglavljePartner ADD IznosKamateEUR decimal(18,2) null default 0

--KnjigaIra
ALTER TABLE KnjigaIra ADD IznosRacunEUR decimal(18,2) null default 0
ALTER TABLE KnjigaIra ADD VirtualSaldoEUR decimal(18,2) null default 0
ALTER TABLE KnjigaIra ADD IznosRacunRobaEUR decimal(18,2) null default 0
ALTER TABLE KnjigaIra ADD IznosRacunUslugaEUR decimal(18,2) null default 0
ALTER TABLE KnjigaIra ADD IznosUslugaEUR decimal(18,2) null default 0
ALTER TABLE KnjigaIra ADD IznosRobaEUR decimal(18,2) null default 0
ALTER TABLE KnjigaIra ADD IznosNePodlijezeEUR decimal(18,2) null default 0
ALTER TABLE KnjigaIra ADD VirtualDMinPEUR decimal(18,2) null default 0

--KnjigaUra
ALTER TABLE KnjigaUra ADD IznosRacunEUR decimal(18,2) null default 0
ALTER TABLE KnjigaUra ADD VirtualSaldoEUR decimal(18,2) null default 0
ALTER TABLE KnjigaUra ADD IznosRacunRobaEUR decimal(18,2) null default 0
ALTER TABLE KnjigaUra ADD IznosRacunUslugaEUR decimal(18,2) null default 0
ALTER TABLE KnjigaUra ADD IznosUslugaEUR decimal(18,2) null default 0
ALTER TABLE KnjigaUra ADD IznosRobaEUR decimal(18,2) null default 0
ALTER TABLE KnjigaUra ADD IznosNePodlijezeEUR decimal(18,2) null default 0
ALTER TABLE KnjigaUra ADD VirtualDMinPEUR decimal(18,2) null default 0

--ObrtKnjigaPrimitakaIzdataka 
ALTER TABLE ObrtKnjigaPrimitakaIzdataka ADD PrimitakEUR decimal(18,2) null default 0
ALTER TABLE ObrtKnjigaPrimitakaIzdataka ADD IzdatakEUR decimal(18,2) null default 0
ALTER TABLE ObrtKnjigaPrimitakaIzdataka ADD PdvPrimitakEUR decimal(18,2) null default 0
ALTER TABLE ObrtKnjigaPrimitakaIzdataka ADD PdvIzdatakEUR decimal(18,2) null default 0

--Protokol
ALTER TABLE Protokol ADD IznosEUR decimal(18,2) null default 0
ALTER TABLE Protokol ADD NeoporezivIznosEUR decimal(18,2) null default 0	


--ProtokolIIzvod
ALTER TABLE ProtokolIzvod ADD IznosIsplataEUR decimal(18,2) null default 0
ALTER TABLE ProtokolIzvod ADD IznosUplataEUR decimal(18,2) null default 0
ALTER TABLE ProtokolIzvod ADD PrethStanjeEUR decimal(18,2) null default 0
ALTER TABLE ProtokolIzvod ADD TrenutnoStanjeEUR decimal(18,2) null default 0

--ProtokolIzvodStavke
ALTER TABLE ProtokolIzvodStavke ADD PotrazujeEUR decimal(18,2) null default 0
ALTER TABLE ProtokolIzvodStavke ADD DugujeEUR decimal(18,2) null default 0

--ProtokolKontiranje
ALTER TABLE ProtokolKontiranje ADD DugujeEUR decimal(18,2) null default 0
ALTER TABLE ProtokolKontiranje ADD PotrazujeEUR decimal(18,2) null default 0

--ProtokolPorez
ALTER TABLE ProtokolPorez ADD OsnovicaEUR decimal(18,2) null default 0
ALTER TABLE ProtokolPorez ADD IznosPorezaEUR decimal(18,2) null default 0
ALTER TABLE ProtokolPorez ADD NeoporezivIznosEUR decimal(18,2) null default 0

--ProtokolTransakcijePlacanja 
ALTER TABLE ProtokolTransakcijePlacanja ADD IznosEUR decimal(18,2) null default 0

--PutniNaloziAkontacije 
ALTER TABLE PutniNaloziAkontacije ADD IznosEUR decimal(18,2) null default 0

--PutniNaloziCijenaGoriva 
ALTER TABLE PutniNaloziCijenaGoriva ADD CijenaEUR decimal(18,2) null default 0


--ProtokolVeze
ALTER TABLE ProtokolVeze ADD ZatvoreniIznosEUR decimal(18,2) null default 0
ALTER TABLE ProtokolVeze ADD ZatvoreniIznosEURStorno decimal(18,2) null default 0

--PutniNaloziDnevnice 
ALTER TABLE PutniNaloziDnevnice ADD IznosEUR decimal(18,2) null default 0
ALTER TABLE PutniNaloziDnevnice ADD MaxNeporezivIznosEUR decimal(18,2) null default 0


--PutniTroskoviStavke 
ALTER TABLE PutniTroskoviStavke ADD IznosEUR decimal(18,2) null default 0
ALTER TABLE PutniTroskoviStavke ADD OdobreniIznosEUR decimal(18,2) null default 0

--PutniNaloziDnevniceObracun 
ALTER TABLE PutniNaloziDnevniceObracun ADD IznosEUR decimal(18,2) null default 0
ALTER TABLE PutniNaloziDnevniceObracun ADD IznosDnevniceEUR decimal(18,2) null default 0

--PutniNaloziDodaciINaknade 
ALTER TABLE PutniNaloziDodaciINaknade ADD IznosEUR decimal(18,2) null default 0

--PutniNaloziLokoVoznja 
ALTER TABLE PutniNaloziLokoVoznja ADD UkupanIznosEUR decimal(18,2) null default 0

--PutniNaloziModelObracuna 
ALTER TABLE PutniNaloziModelObracuna ADD VrijednostEUR decimal(18,2) null default 0

--PutniNaloziPutniTroskovi 
ALTER TABLE PutniNaloziPutniTroskovi ADD IznosEUR decimal(18,2) null default 0
ALTER TABLE PutniNaloziPutniTroskovi ADD OdobreniIznosEUR decimal(18,2) null default 0

--PutniNaloziStavke 
---ALTER TABLE PutniNaloziStavke ADD OdobreniIznosEUR decimal(18,2) null default 0
--ALTER TABLE PutniNaloziStavke ADD IznosEUR decimal(18,2) null default 0

--RazradaPorezaIRA 
ALTER TABLE RazradaPorezaIRA ADD IznosOsnovicaEUR decimal(18,2) null default 0
ALTER TABLE RazradaPorezaIRA ADD IznosPorezMozeSeOdbitiEUR decimal(18,2) null default 0
ALTER TABLE RazradaPorezaIRA ADD IznosPorezNeMozeSeOdbitiEUR decimal(18,2) null default 0

--RazradaPorezaIRANaplacenaReal 
ALTER TABLE RazradaPorezaIRANaplacenaReal ADD IznosOsnovicaEUR decimal(18,2) null default 0
ALTER TABLE RazradaPorezaIRANaplacenaReal ADD IznosPorezMozeOdbitiEUR decimal(18,2) null default 0
ALTER TABLE RazradaPorezaIRANaplacenaReal ADD IznosPorezNeMozeOdbitiEUR decimal(18,2) null default 0
ALTER TABLE RazradaPorezaIRANaplacenaReal ADD OsnovicaMozeSeOdbitiEUR decimal(18,2) null default 0

--RazradaPorezaURA 
ALTER TABLE RazradaPorezaURA ADD IznosOsnovicaEUR decimal(18,2) null default 0
ALTER TABLE RazradaPorezaURA ADD IznosPorezMozeSeOdbitiEUR decimal(18,2) null default 0
ALTER TABLE RazradaPorezaURA ADD IznosPorezNeMozeSeOdbitiEUR decimal(18,2) null default 0

--RazradaPorezaURANaplacenaReal 
ALTER TABLE RazradaPorezaURANaplacenaReal ADD IznosOsnovicaEUR decimal(18,2) null default 0
ALTER TABLE RazradaPorezaURANaplacenaReal ADD IznosPorezMozeOdbitiEUR decimal(18,2) null default 0
ALTER TABLE RazradaPorezaURANaplacenaReal ADD IznosPorezNeMozeOdbitiEUR decimal(18,2) null default 0
ALTER TABLE RazradaPorezaURANaplacenaReal ADD OsnovicaMozeSeOdbitiEUR decimal(18,2) null default 0

--RazradaPorezaProtokol 
ALTER TABLE RazradaPorezaProtokol ADD IznosOsnovicaEUR decimal(18,2) null default 0
ALTER TABLE RazradaPorezaProtokol ADD IznosPorezMozeOdbitiEUR decimal(18,2) null default 0
ALTER TABLE RazradaPorezaProtokol ADD IznosPorezNeMozeOdbitiEUR decimal(18,2) null default 0
ALTER TABLE RazradaPorezaProtokol ADD OsnovicaMozeSeOdbitiEUR decimal(18,2) null default 0

--SaldakontiVeze
ALTER TABLE SaldakontiVeze ADD ZatvoreniIznosEUR decimal(18,2) null default 0
ALTER TABLE SaldakontiVeze ADD ZatvoreniIznosEURStorno decimal(18,2) null default 0

--TecRazlikeStavke 
ALTER TABLE TecRazlikeStavke ADD TecRazlikaIznosDugujeEUR decimal(18,2) null default 0
ALTER TABLE TecRazlikeStavke ADD TecRazlikaIznosPotrazujeEUR decimal(18,2) null default 0

--Temeljnica 
ALTER TABLE Temeljnica ADD VirtualTemeljnicaDugujeEUR decimal(18,2) null default 0
ALTER TABLE Temeljnica ADD VirtualTemeljnicaPotrazujeEUR decimal(18,2) null default 0
ALTER TABLE Temeljnica ADD VirtualTemeljnicaSaldoEUR decimal(18,2) null default 0

--TemeljnicaRadna 
ALTER TABLE TemeljnicaRadna ADD VirtualTemeljnicaDugujeEUR decimal(18,2) null default 0
ALTER TABLE TemeljnicaRadna ADD VirtualTemeljnicaPotrazujeEUR decimal(18,2) null default 0
ALTER TABLE TemeljnicaRadna ADD VirtualTemeljnicaSaldoEUR decimal(18,2) null default 0

--Uplata 
ALTER TABLE Uplata ADD IznosEUR decimal(18,2) null default 0
ALTER TABLE Uplata ADD VirtualSaldoEUR decimal(18,2) null default 0
";
    }
}
