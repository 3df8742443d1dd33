/*
 * Holds a single SQL batch as a string constant; the batch writes 61 rows into
 * ZavrsniRacunIzvjestajiPozicije, one per AOP number from 127 through 187, all tied to ZaglavljeId
 * 2 and marked Aktivan = 1. The C# code here only stores the text and runs nothing itself, so the
 * order and the numbering of rows come entirely from the order of the INSERT statements. The batch
 * makes no existence checks, so each time it is executed it adds another full set of these rows,
 * unless the table itself rejects duplicates.
 */
namespace DBUpgrade.ZalnotecDataQueries.Priprema
{
    /// <summary>
    /// The class has no state or methods, only the constant below, so nothing needs to be created
    /// or called before it is used. Because it is internal, code outside this assembly cannot refer
    /// to it by name.
    /// </summary>
    internal class VPripremaInsertIzvjestaji
    {
        /// <summary>
        /// Each row's Grupa is a Roman-numeral string, and Pozicija orders the rows inside that
        /// group: 0 marks the group heading, and the items below it count upward without restarting
        /// for lettered sub-items. For example, group II has heading 133 at Pozicija 0, item 135 at
        /// Pozicija 2, and its sub-items 136 to 138 at Pozicija 3 to 5. The AOP sums written inside
        /// Naziv, such as "(AOP 179-180)", are plain label text and are not computed anywhere in
        /// this code. Because this is a verbatim literal, names that wrap onto a second line, such
        /// as AOP 158, 159, 161, 175 and 177, store the line break and leading spaces in Naziv.
        /// </summary>
        public const string query = @"
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('I. POSLOVNI PRIHODI (AOP 128 do 132)',127,'I',0,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('1. Prihodi od prodaje s poduzetnicima unutar grupe',128,'I',1,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('2. Prihodi od prodaje (izvan grupe)',129,'I',2,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('3. Prihodi na temelju upotrebe vlastitih proizvoda, robe i usluga',130,'I',3,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('4. Ostali poslovni prihodi s poduzetnicima unutar grupe',131,'I',4,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('5. Ostali poslovni prihodi (izvan grupe)',132,'I',5,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('II. POSLOVNI RASHODI (AOP 134+135+139+143 do 145+148+155)',133,'II',0,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('1. Promjene vrijednosti zaliha proizvodnje u tijeku i gotovih proizvoda',134,'II',1,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('2. Materijalni troškovi (AOP 136 do 138)',135,'II',2,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('a) Troškovi sirovina i materijala',136,'II',3,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('b) Troškovi prodane robe',137,'II',4,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('c) Ostali vanjski troškovi',138,'II',5,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('3. Troškovi osoblja (AOP 140 do 142)',139,'II',6,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('a) Neto plaće i nadnice',140,'II',7,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('b) Troškovi poreza i doprinosa iz plaća',141,'II',8,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('c) Doprinosi na plaće',142,'II',9,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('4. Amortizacija',143,'II',10,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('5. Ostali troškovi',144,'II',11,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('6. Vrijednosna usklađenja (AOP 146+147)',145,'II',12,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('a) dugotrajne imovine osim financijske imovine',146,'II',13,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('b) kratkotrajne imovine osim financijske imovine',147,'II',14,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('7. Rezerviranja (AOP 149 do 154)',148,'II',15,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('a) Rezerviranja za mirovine, otpremnine i slične obveze',149,'II',16,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('b) Rezerviranja za porezne obveze',150,'II',17,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('c) Rezerviranja za započete sudske sporove',151,'II',18,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('d) Rezerviranja za troškove obnavljanja prirodnih bogatstava',152,'II',19,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('e) Rezerviranja za troškove u jamstvenim rokovima',153,'II',20,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('f) Druga rezerviranja',154,'II',21,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('8. Ostali poslovni rashodi',155,'II',22,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('III. FINANCIJSKI PRIHODI (AOP 157 do 166)',156,'III',0,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('1. Prihodi od ulaganja u udjele (dionice) poduzetnika unutar grupe',157,'III',1,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('2. Prihodi od ulaganja u udjele (dionice) društava povezanih
                                             sudjelujućim interesima',158,'III',2,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('3. Prihodi od ostalih dugotrajnih financijskih ulaganja i zajmova
                                             poduzetnicima unutar grupe',159,'III',3,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('4. Ostali prihodi s osnove kamata iz odnosa s poduzetnicima unutar grupe',160,'III',4,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('5. Tečajne razlike i ostali financijski prihodi iz odnosa s
                                             poduzetnicima unutar grupe',161,'III',5,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('6. Prihodi od ostalih dugotrajnih financijskih ulaganja i zajmova',162,'III',6,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('7. Ostali prihodi s osnove kamata',163,'III',7,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('8. Tečajne razlike i ostali financijski prihodi',164,'III',8,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('9. Nerealizirani dobici (prihodi) od financijske imovine',165,'III',9,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('10. Ostali financijski prihodi',166,'III',10,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('IV. FINANCIJSKI RASHODI (AOP 168 do 174)',167,'IV',0,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('1. Rashodi s osnove kamata i slični rashodi s poduzetnicima unutar grupe',168,'IV',1,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('2. Tečajne razlike i drugi rashodi s poduzetnicima unutar grupe',169,'IV',2,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('3. Rashodi s osnove kamata i slični rashodi',170,'IV',3,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('4. Tečajne razlike i drugi rashodi',171,'IV',4,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('5. Nerealizirani gubici (rashodi) od financijske imovine',172,'IV',5,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('6. Vrijednosna usklađenja financijske imovine (neto)',173,'IV',6,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('7. Ostali financijski rashodi',174,'IV',7,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('V.    UDIO U DOBITI OD DRUŠTAVA POVEZANIH SUDJELUJUĆIM
                                            INTERESOM',175,'V',0,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('VI.   UDIO U DOBITI OD  ZAJEDNIČKIH POTHVATA',176,'VI',0,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('VII.  UDIO U GUBITKU OD DRUŠTAVA POVEZANIH SUDJELUJUĆIM
                                            INTERESOM',177,'VII',0,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('VIII. UDIO U GUBITKU OD ZAJEDNIČKIH POTHVATA',178,'VIII',0,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('IX.   UKUPNI PRIHODI (AOP 127+156+175 + 176)',179,'IX',0,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('X.    UKUPNI RASHODI (AOP 133+167+177 + 178)',180,'X',0,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('XI.   DOBIT ILI GUBITAK PRIJE OPOREZIVANJA (AOP 179-180)',181,'XI',0,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('1. Dobit prije oporezivanja (AOP 179-180)',182,'XI',1,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('2. Gubitak prije oporezivanja (AOP 180-179)',183,'XI',2,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('XII.  POREZ NA DOBIT',184,'XII',0,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('XIII. DOBIT ILI GUBITAK RAZDOBLJA (AOP 181-184)',185,'XIII',0,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('1. Dobit razdoblja (AOP 181-184)',186,'XIII',1,2,1,NULL);
                                    INSERT INTO ZavrsniRacunIzvjestajiPozicije(Naziv,AOP,Grupa,Pozicija,ZaglavljeId,Aktivan,Napomena) VALUES ('2. Gubitak razdoblja (AOP 184-181)',187,'XIII',2,2,1,NULL);
                                    ";
    }
}
