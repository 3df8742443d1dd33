/*
 * Holds one T-SQL batch as a string constant; other code is expected to run it against the
 * database. The batch first looks up the Ids of the active EUR and HRK rows in Valuta. It then
 * fills each table's EUR amount columns by dividing the matching source amount by 7.53450. Next it
 * points each row's ValutaEURId at the row's own currency, or at EUR where that currency was HRK.
 * Last, it derives EUR-based exchange-rate columns from the stored rates. Every UPDATE has no row
 * filter beyond the HRK check, so it rewrites all rows of its table.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    /// <summary>
    /// Has no members other than the constant, so the class only groups the batch under this
    /// version-numbered name; nothing in it depends on instance state.
    /// </summary>
    public class V331
    {
        public const string query = @" 
        
		DECLARE @ValutaEUR int,@ValutaHRK int
		declare @TecajKon decimal(15,6)
		SET @ValutaEUR = (SELECT TOP(1) Id FROM Valuta WHERE Oznaka = 'EUR' and Aktivan = 1) 	
		SET @ValutaHRK = (SELECT TOP(1) Id FROM Valuta WHERE Oznaka = 'HRK' and Aktivan = 1) 	
		set @TecajKon = 7.534500
		--SELECT @ValutaEUR,@ValutaHRK	
		
		
		--BlagajnaStavke
		UPDATE BlagajnaStavke SET DonosEUR = COALESCE((Donos / 7.53450),0) 
		

        --BlagajnaUplatniceIsplatnice 
        UPDATE BlagajnaUplatniceIsplatnice SET UlazEUR = COALESCE((Ulaz / 7.53450),0)
        UPDATE BlagajnaUplatniceIsplatnice SET IzlazEUR =COALESCE((Izlaz / 7.53450),0)
		UPDATE BlagajnaUplatniceIsplatnice SET ValutaEURId =  ValutaId
		UPDATE BlagajnaUplatniceIsplatnice SET ValutaEURId =  @ValutaEUR WHERE ValutaId = @ValutaHRK
		
        --Dnevnik 
        UPDATE Dnevnik SET DugujeEUR = COALESCE((Duguje / 7.53450),0)
        UPDATE Dnevnik SET PotrazujeEUR = COALESCE((Potrazuje / 7.53450),0)
		UPDATE Dnevnik SET ValutaEURId =  Valuta_Id
		UPDATE Dnevnik SET ValutaEURId =  @ValutaEUR WHERE Valuta_Id = @ValutaHRK

        --DnevnikRadna 
        UPDATE DnevnikRadna SET DugujeEUR = COALESCE((Duguje / 7.53450),0)
        UPDATE DnevnikRadna SET PotrazujeEUR = COALESCE((Potrazuje / 7.53450),0)
		UPDATE DnevnikRadna SET ValutaEURId =  Valuta_Id
		UPDATE DnevnikRadna SET ValutaEURId =  @ValutaEUR WHERE Valuta_Id = @ValutaHRK
		
        --FinKompenzacije 
        UPDATE FinKompenzacije SET DugujeEUR = COALESCE((Duguje / 7.53450),0)
        UPDATE FinKompenzacije SET PotrazujeEUR = COALESCE((Potrazuje / 7.53450),0)

        UPDATE FinKompenzacije SET PlacenoDugujeEUR = COALESCE((PlacenoDuguje / 7.53450),0)
        UPDATE FinKompenzacije SET PlacenoPotrazujeEUR = COALESCE((PlacenoPotrazuje / 7.53450),0)
        

        UPDATE FinKompenzacije SET KompenzacijaDugujeEUR = COALESCE((KompenzacijaDuguje / 7.53450),0)
        UPDATE FinKompenzacije SET KompenzacijaPotrazujeEUR = COALESCE((KompenzacijaPotrazuje / 7.53450),0)
        UPDATE FinKompenzacije SET ValutaEURId =  ValutaId
        UPDATE FinKompenzacije SET ValutaEURId =  @ValutaEUR WHERE ValutaId = @ValutaHRK

        --FinObracunKamataStavke 
        UPDATE FinObracunKamataStavke SET OsnovicaEUR = COALESCE((Osnovica / 7.53450),0)
        UPDATE FinObracunKamataStavke SET IznosKamateEUR = COALESCE((IznosKamate / 7.53450),0)
        UPDATE FinObracunKamataStavke SET ValutaEURId =  ValutaId
        UPDATE FinObracunKamataStavke SET ValutaEURId =  @ValutaEUR WHERE ValutaId = @ValutaHRK

        --FinObracunKamataZaglavljePartner 
        UPDATE FinObracunKamataZaglavljePartner SET IznosKamateEUR = COALESCE((IznosKamate / 7.53450),0)        		
		 UPDATE FinObracunKamataZaglavljePartner SET ValutaEURId = ValutaId
        UPDATE FinObracunKamataZaglavljePartner SET ValutaEURId =  @ValutaEUR WHERE ValutaId = @ValutaHRK	
        
		

        --KnjigaIra
        UPDATE KnjigaIra SET IznosRacunEUR = COALESCE((IznosRacun / 7.53450),0)
        UPDATE KnjigaIra SET VirtualSaldoEUR = COALESCE((VirtualSaldo / 7.53450),0)
        UPDATE KnjigaIra SET IznosRacunRobaEUR = COALESCE((IznosRacunRobaKn / 7.53450),0)
        UPDATE KnjigaIra SET IznosRacunUslugaEUR = COALESCE((IznosRacunUslugaKn / 7.53450),0)
        UPDATE KnjigaIra SET IznosUslugaEUR = COALESCE((IznosUsluga / 7.53450),0)
        UPDATE KnjigaIra SET IznosRobaEUR = COALESCE((IznosRoba / 7.53450),0)
        UPDATE KnjigaIra SET IznosNePodlijezeEUR = COALESCE((IznosNePodlijeze / 7.53450),0)
        UPDATE KnjigaIra SET VirtualDMinPEUR = COALESCE((VirtualDMinP / 7.53450),0)
		UPDATE KnjigaIra SET ValutaEURId =  Valuta_Id
		UPDATE KnjigaIra SET ValutaEURId =  @ValutaEUR WHERE Valuta_Id = @ValutaHRK
		
        --KnjigaUra
        UPDATE KnjigaUra SET IznosRacunEUR = COALESCE((IznosRacun / 7.53450),0)
        UPDATE KnjigaUra SET VirtualSaldoEUR = COALESCE((VirtualSaldo / 7.53450),0)
        UPDATE KnjigaUra SET IznosRacunRobaEUR = COALESCE((IznosRacunRobaKn / 7.53450),0)
        UPDATE KnjigaUra SET IznosRacunUslugaEUR = COALESCE((IznosRacunUslugaKn / 7.53450),0)
        UPDATE KnjigaUra SET IznosUslugaEUR = COALESCE((IznosUsluga / 7.53450),0)
        UPDATE KnjigaUra SET IznosRobaEUR = COALESCE((IznosRoba / 7.53450),0)
        UPDATE KnjigaUra SET IznosNePodlijezeEUR = COALESCE((IznosNePodlijeze / 7.53450),0)
        UPDATE KnjigaUra SET VirtualDMinPEUR = COALESCE((VirtualDMinP / 7.53450),0)
        UPDATE KnjigaUra SET ValutaEURId =  Valuta_Id
        UPDATE KnjigaUra SET ValutaEURId =  @ValutaEUR WHERE Valuta_Id = @ValutaHRK

        --ObrtKnjigaPrimitakaIzdataka 
        UPDATE ObrtKnjigaPrimitakaIzdataka SET PrimitakEUR = COALESCE((Primitak / 7.53450),0)
        UPDATE ObrtKnjigaPrimitakaIzdataka SET IzdatakEUR = COALESCE((Izdatak / 7.53450),0)
        UPDATE ObrtKnjigaPrimitakaIzdataka SET PdvPrimitakEUR = COALESCE((PdvPrimitak / 7.53450),0)
        UPDATE ObrtKnjigaPrimitakaIzdataka SET PdvIzdatakEUR = COALESCE((PdvIzdatak / 7.53450),0)
		
 

        --Protokol
        UPDATE Protokol SET IznosEUR = COALESCE((Iznos / 7.53450),0)
        UPDATE Protokol SET NeoporezivIznosEUR = COALESCE((NeoporezivIznos / 7.53450),0)	
        UPDATE Protokol set IznosPDVEur = ROUND(COALESCE(IznosPDV,0) / 7.53450,2)
        UPDATE Protokol SET ValutaEURId =  Valuta_Id
		UPDATE Protokol SET ValutaEURId =  @ValutaEUR WHERE Valuta_Id = @ValutaHRK

        --ProtokolIIzvod
        UPDATE ProtokolIzvod SET IznosIsplataEUR = COALESCE((IznosIsplata / 7.53450),0)
        UPDATE ProtokolIzvod SET IznosUplataEUR = COALESCE((IznosUplata / 7.53450),0)
        UPDATE ProtokolIzvod SET PrethStanjeEUR = COALESCE((PrethStanje / 7.53450),0)
        UPDATE ProtokolIzvod SET TrenutnoStanjeEUR = COALESCE((TrenutnoStanje / 7.53450),0)
        UPDATE ProtokolIzvod SET ValutaEURId =  ValutaId
        UPDATE ProtokolIzvod SET ValutaEURId =  @ValutaEUR WHERE ValutaId = @ValutaHRK

        --ProtokolIzvodStavke
        UPDATE ProtokolIzvodStavke SET PotrazujeEUR = COALESCE((Potrazuje / 7.53450),0)
        UPDATE ProtokolIzvodStavke SET DugujeEUR = COALESCE((Duguje / 7.53450),0)
        UPDATE ProtokolIzvodStavke SET ValutaEURId =  ValutaId
        UPDATE ProtokolIzvodStavke SET ValutaEURId =  @ValutaEUR WHERE ValutaId = @ValutaHRK

        --ProtokolKontiranje
        UPDATE ProtokolKontiranje SET DugujeEUR = COALESCE((Duguje / 7.53450),0)
        UPDATE ProtokolKontiranje SET PotrazujeEUR = COALESCE(( Potrazuje / 7.53450),0)
     

        --ProtokolPorez
        UPDATE ProtokolPorez SET OsnovicaEUR = COALESCE((Osnovica / 7.53450),0)
        UPDATE ProtokolPorez SET IznosPorezaEUR = COALESCE((IznosPoreza / 7.53450),0)
        UPDATE ProtokolPorez SET NeoporezivIznosEUR = COALESCE((NeoporezivIznos / 7.53450),0)
        

        --ProtokolTransakcijePlacanja 
        UPDATE ProtokolTransakcijePlacanja SET IznosEUR = COALESCE((Iznos / 7.53450),0)
        UPDATE ProtokolTransakcijePlacanja SET ValutaEURId =  Valuta_Id
        UPDATE ProtokolTransakcijePlacanja SET ValutaEURId =  @ValutaEUR WHERE Valuta_Id = @ValutaHRK

        --PutniNaloziAkontacije 
        UPDATE PutniNaloziAkontacije SET IznosEUR = COALESCE((Iznos / 7.53450),0)
        UPDATE PutniNaloziAkontacije SET ValutaEURId =  Valuta_Id
        UPDATE PutniNaloziAkontacije SET ValutaEURId =  @ValutaEUR WHERE Valuta_Id = @ValutaHRK

        --PutniNaloziCijenaGoriva 
        UPDATE PutniNaloziCijenaGoriva SET CijenaEUR = COALESCE((Cijena / 7.53450),0)
		

        --ProtokolVeze
        UPDATE ProtokolVeze SET ZatvoreniIznosEUR = COALESCE((ZatvoreniIznosKn / 7.53450),0)
        UPDATE ProtokolVeze SET ZatvoreniIznosEURStorno = COALESCE((ZatvoreniIznosKnStorno / 7.53450),0)
       

        --PutniNaloziDnevnice 
        UPDATE PutniNaloziDnevnice SET IznosEUR = COALESCE((Iznos / 7.53450),0)
        UPDATE PutniNaloziDnevnice SET MaxNeporezivIznosEUR = COALESCE((MaxNeporezivIznos / 7.53450),0)
        UPDATE PutniNaloziDnevnice SET ValutaEURId =  Valuta_Id
        UPDATE PutniNaloziDnevnice SET ValutaEURId =  @ValutaEUR WHERE Valuta_Id = @ValutaHRK

        --PutniNaloziDnevniceObracun 
        UPDATE PutniNaloziDnevniceObracun SET IznosEUR = COALESCE((IznosKunski / 7.53450),0)
        UPDATE PutniNaloziDnevniceObracun SET IznosDnevniceEUR = COALESCE((IznosDnevniceKunski / 7.53450),0)
		UPDATE PutniNaloziDnevniceObracun SET ValutaEURId =  Valuta_Id
		UPDATE PutniNaloziDnevniceObracun SET ValutaEURId =  @ValutaEUR WHERE Valuta_Id = @ValutaHRK

        --PutniNaloziLokoVoznja 
        UPDATE PutniNaloziLokoVoznja SET UkupanIznosEUR = COALESCE((UkupanIznos / 7.53450),0)
        

        --PutniNaloziModelObracuna 
        UPDATE PutniNaloziModelObracuna SET VrijednostEUR = COALESCE((Vrijednost / 7.53450),0)
      

        --PutniNaloziPutniTroskovi 
        UPDATE PutniNaloziPutniTroskovi SET IznosEUR = COALESCE((Iznos / 7.53450),0)
        UPDATE PutniNaloziPutniTroskovi SET OdobreniIznosEUR = COALESCE(( OdobreniIznos / 7.53450),0)
        UPDATE PutniNaloziPutniTroskovi SET ValutaEURId =  Valuta_Id
        UPDATE PutniNaloziPutniTroskovi SET ValutaEURId =  @ValutaEUR WHERE Valuta_Id = @ValutaHRK

        

        --RazradaPorezaIRA 
        UPDATE RazradaPorezaIRA SET IznosOsnovicaEUR = COALESCE((IznosOsnovica / 7.53450),0)
        UPDATE RazradaPorezaIRA SET IznosPorezMozeSeOdbitiEUR = COALESCE((IznosPorezMozeOdbiti / 7.53450),0)
        UPDATE RazradaPorezaIRA SET IznosPorezNeMozeSeOdbitiEUR = COALESCE((IznosPorezNeMozeOdbiti / 7.53450),0)
	UPDATE RazradaPorezaIRA SET OsnovicaMozeSeOdbitiEUR = COALESCE((OsnovicaMozeSeOdbiti / 7.53450),0)	

        --RazradaPorezaIRANaplacenaReal 
        UPDATE RazradaPorezaIRANaplacenaReal SET IznosOsnovicaEUR = COALESCE((IznosOsnovica / 7.53450),0)
        UPDATE RazradaPorezaIRANaplacenaReal SET IznosPorezMozeOdbitiEUR = COALESCE((IznosPorezMozeOdbiti / 7.53450),0)
        UPDATE RazradaPorezaIRANaplacenaReal SET IznosPorezNeMozeOdbitiEUR = COALESCE((IznosPorezNeMozeOdbiti / 7.53450),0)
        UPDATE RazradaPorezaIRANaplacenaReal SET OsnovicaMozeSeOdbitiEUR = COALESCE((OsnovicaMozeSeOdbiti / 7.53450),0)

        --RazradaPorezaURA 
        UPDATE RazradaPorezaURA SET IznosOsnovicaEUR = COALESCE((IznosOsnovica / 7.53450),0)
        UPDATE RazradaPorezaURA SET IznosPorezMozeSeOdbitiEUR = COALESCE((IznosPorezMozeOdbiti / 7.53450),0)
        UPDATE RazradaPorezaURA SET IznosPorezNeMozeSeOdbitiEUR = COALESCE((IznosPorezNeMozeOdbiti / 7.53450),0)
	UPDATE RazradaPorezaURA SET OsnovicaMozeSeOdbitiEUR = COALESCE((OsnovicaMozeSeOdbiti / 7.53450),0)	
		
        --RazradaPorezaURANaplacenaReal 
        UPDATE RazradaPorezaURANaplacenaReal SET IznosOsnovicaEUR = COALESCE((IznosOsnovica / 7.53450),0)
        UPDATE RazradaPorezaURANaplacenaReal SET IznosPorezMozeOdbitiEUR = COALESCE((IznosPorezMozeOdbiti / 7.53450),0)
        UPDATE RazradaPorezaURANaplacenaReal SET IznosPorezNeMozeOdbitiEUR = COALESCE((IznosPorezNeMozeOdbiti / 7.53450),0)
        UPDATE RazradaPorezaURANaplacenaReal SET OsnovicaMozeSeOdbitiEUR = COALESCE((OsnovicaMozeSeOdbiti / 7.53450),0)
        

        --RazradaPorezaProtokol 
        UPDATE RazradaPorezaProtokol SET IznosOsnovicaEUR = COALESCE((IznosOsnovica / 7.53450),0)
        UPDATE RazradaPorezaProtokol SET IznosPorezMozeOdbitiEUR = COALESCE((IznosPorezMozeOdbiti / 7.53450),0)
        UPDATE RazradaPorezaProtokol SET IznosPorezNeMozeOdbitiEUR = COALESCE((IznosPorezNeMozeOdbiti / 7.53450),0)
        UPDATE RazradaPorezaProtokol SET OsnovicaMozeSeOdbitiEUR = COALESCE((OsnovicaMozeSeOdbiti / 7.53450),0)
		
		
        --SaldakontiVeze
        UPDATE SaldakontiVeze SET ZatvoreniIznosEUR = COALESCE((ZatvoreniIznosKn / 7.53450),0)
        UPDATE SaldakontiVeze SET ZatvoreniIznosEURStorno = COALESCE((ZatvoreniIznosKnStorno / 7.53450),0)
      

        --TecRazlikeStavke 
        UPDATE TecRazlikeStavke SET TecRazlikaIznosDugujeEUR = COALESCE((TecRazlikaIznosDuguje / 7.53450),0)
        UPDATE TecRazlikeStavke SET TecRazlikaIznosPotrazujeEUR = COALESCE((TecRazlikaIznosPotrazuje / 7.53450),0)
	    UPDATE TecRazlikeStavke SET ValutaEURId =  Valuta_Id
	    UPDATE TecRazlikeStavke SET ValutaEURId =  @ValutaEUR WHERE Valuta_Id = @ValutaHRK
	    
	    
        --Temeljnica 
        UPDATE Temeljnica SET VirtualTemeljnicaDugujeEUR = COALESCE((VirtualTemeljnicaDuguje / 7.53450),0)
        UPDATE Temeljnica SET VirtualTemeljnicaPotrazujeEUR = COALESCE((VirtualTemeljnicaPotrazuje / 7.53450),0)
        UPDATE Temeljnica SET VirtualTemeljnicaSaldoEUR = COALESCE((VirtualTemeljnicaSaldo / 7.53450),0)

        --TemeljnicaRadna 
        UPDATE TemeljnicaRadna SET VirtualTemeljnicaDugujeEUR = COALESCE((VirtualTemeljnicaDuguje / 7.53450),0)
        UPDATE TemeljnicaRadna SET VirtualTemeljnicaPotrazujeEUR = COALESCE((VirtualTemeljnicaPotrazuje / 7.53450),0)
        UPDATE TemeljnicaRadna SET VirtualTemeljnicaSaldoEUR = COALESCE((VirtualTemeljnicaSaldo / 7.53450),0)
       

        --Uplata 
        UPDATE Uplata SET IznosEUR = COALESCE((IznosKunski / 7.53450),0)
        UPDATE Uplata SET VirtualSaldoEUR = COALESCE((VirtualSaldo / 7.53450),0)
        UPDATE Uplata SET ValutaEURId = ValutaId
        UPDATE Uplata SET ValutaEURId =  @ValutaEUR WHERE ValutaId = @ValutaHRK
        
        
         UPDATE FinObracunKamataZaglavljePartner SET ValutaEURId = ValutaId
        UPDATE FinObracunKamataZaglavljePartner SET ValutaEURId =  @ValutaEUR WHERE ValutaId = @ValutaHRK
        
          
           UPDATE ProtukontaDnevnik SET IznosEUR = COALESCE((Iznos / 7.53450),0)
         UPDATE ProtukontaDnevnik SET ValutaEURId = ValutaId
        UPDATE ProtukontaDnevnik SET ValutaEURId =  @ValutaEUR WHERE ValutaId = @ValutaHRK
        
        
        
        --NADOGRADNJA TECAJA
        
        



--BlagajnaUplatniceIsplatnice 
Update BlagajnaUplatniceIsplatnice SET TecajVrijednostEUR			= CASE WHEN COALESCE(TecajVrijednost,0) <> 0 THEN COALESCE(Round(@TecajKon / TecajVrijednost ,6) ,0) ELSE 0 END
Update Dnevnik SET TecajVrijednostEUR								= CASE WHEN COALESCE(TecajVrijednost,0) <> 0 THEN COALESCE(Round(@TecajKon /  TecajVrijednost ,6) ,0) ELSE 0 END
Update DnevnikRadna SET  TecajVrijednostEUR							= CASE WHEN COALESCE(TecajVrijednost,0) <> 0 THEN COALESCE(Round(@TecajKon / TecajVrijednost ,6),0)  ELSE 0 END
Update FinKompenzacije SET TecajVrijednostEUR						= CASE WHEN COALESCE(TecajVrijednost,0) <> 0 THEN COALESCE(Round(@TecajKon / TecajVrijednost ,6),0) ELSE 0 END
Update FinObracunKamataStavke SET  TecajEUR							= CASE WHEN COALESCE(Tecaj,0)			<> 0 THEN COALESCE(Round( @TecajKon / Tecaj ,6) ,0) ELSE 0 END
Update KnjigaIra SET  TecajVrijednostEUR							= CASE WHEN COALESCE(TecajVrijednost,0) <> 0 THEN COALESCE(Round( @TecajKon / TecajVrijednost ,6),0)  ELSE 0 END
Update KnjigaUra SET TecajVrijednostEUR								= CASE WHEN COALESCE(TecajVrijednost,0) <> 0 THEN COALESCE(Round( @TecajKon / TecajVrijednost ,6) ,0) ELSE 0 END
Update Protokol SET  TecajVrijednostEUR								= CASE WHEN COALESCE(TecajVrijednost,0) <> 0 THEN COALESCE(Round( @TecajKon / TecajVrijednost ,6) ,0) ELSE 0 END
Update ProtokolKontiranje SET  TecajEUR								= CASE WHEN COALESCE(Tecaj,0)			<> 0 THEN COALESCE(Round( @TecajKon / Tecaj ,6) ,0) ELSE 0 END
Update PutniNaloziAkontacije SET TecajIznosEUR						= CASE WHEN COALESCE(TecajIznos,0)		<> 0 THEN COALESCE(Round( @TecajKon / TecajIznos ,6),0)  ELSE 0 END
Update PutniNaloziDnevniceObracun SET  TecajVrijednostEUR			= CASE WHEN COALESCE(TecajVrijednost,0) <> 0 THEN COALESCE(Round( @TecajKon / TecajVrijednost ,6),0)  ELSE 0 END
Update PutniNaloziPutniTroskovi SET  TecajIznosEUR					= CASE WHEN COALESCE(TecajIznos,0)		<> 0 THEN COALESCE(Round( @TecajKon / TecajIznos ,6) ,0) ELSE 0 END
Update TecRazlikeStavke SET  TecajVrijednostEUR						= CASE WHEN COALESCE(TecajVrijednost,0) <> 0 THEN COALESCE(Round( @TecajKon / TecajVrijednost ,6) ,0) ELSE 0 END
Update Uplata SET TecajIznosEUR										= CASE WHEN COALESCE(TecajIznos,0)		<> 0 THEN COALESCE(Round(@TecajKon /  TecajIznos ,6) ,0) ELSE 0 END










";
    }
}
