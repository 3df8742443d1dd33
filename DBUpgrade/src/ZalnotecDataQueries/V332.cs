/*
 * Holds one T-SQL batch, kept as a string constant, that rewrites the EUR amounts of older active
 * KnjigaIRA invoices which still show an open EUR balance, and of their matching Dnevnik lines. It
 * first drops any leftover IRAUpdateEUR table, because the SELECT INTO that follows fails if that
 * table already exists. The SELECT INTO writes one row per invoice, BrojTemeljnice and analytic
 * Konto_Id. Each row carries the invoice's IznosRacunEUR and its summed SaldoEUR. Rows are kept
 * only where the balance is nonzero, Valuta_Id is 1, VirtualSaldo is 0, DatumDokumenta is before
 * the cutoff and the invoice is active. Three UPDATEs then read this snapshot, so the Dnevnik
 * updates still see the original IznosRacunEUR after KnjigaIRA itself has been changed, and the
 * helper table is dropped at the end.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    /// <summary>
    /// Two UNION ALL branches build the balance. When IznosRacunEUR is zero or more, it subtracts
    /// the summed closed amounts plus the summed absolute storno amounts of SaldakontiVeze rows
    /// linked by KnjigaIRA_Id. When it is negative, the branch sums storno amounts with their sign
    /// and also matches rows whose StornoKnjigaIRAId points at the invoice. COALESCE makes an
    /// invoice with no links keep its full amount as balance. The new amount is IznosRacunEUR minus
    /// SaldoEUR: 100 with 60 closed gives balance 40 and new amount 60. Dnevnik lines get that
    /// value only on the nonzero side.
    /// </summary>
    public class V332
    {
        //FIx saldos in KnigaIRA nit transation 21.3.26
        public const string query = @" 
        
		IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[IRAUpdateEUR]') AND type in (N'U'))
DROP TABLE [dbo].IRAUpdateEUR

SELECT IdIRA, Konto_Id, u.IznosracunEUR,  SaldoEUR
Into IRAUpdateEUR
from KnjigaIRA U
join

		(select ID as IdIRA, sum(Saldoeur) as Saldoeur, sum(SaldoDevizni) as SaldoDevizni, BrojTemeljnice, Konto_Id from
		
		/*raeuni knjiženi u dnevniik*/
		(select   (U.Id),COALESCE( ltrim(v.sifra)+'/'+REPLICATE('0',5-LEN(RTRIM(T.TemeljnicaBroj)))+RTRIM(T.TemeljnicaBroj) +'-'+substring(ltrim(str(T.Godina)),3,2),'') as BrojTemeljnice,
		U.RazradjenPorez, U.PripremljenZaKnjizenje as PrebacenIRAdni,
	    U.KnjigaIRAbroj,U.Datumdokumenta as Datumdokumenta,U.DokumentBroj,  P.Naziv As PartnerNaziv, U.IznosRacuneur, 
	    U.IznosRacuneur - Coalesce((sum(s.zatvoreniiznoseur)+sum(abs(s.zatvoreniiznoseurstorno))),0) as Saldoeur,
	    U.IznosDevizni,
	    U.IznosDevizni - Coalesce((sum(s.ZatvoreniIznosDev)+sum(abs(s.ZatvoreniIznosDevStorno))),0) as SaldoDevizni, 
	    L.Oznaka as Valuta, Konto_Id
		from KnjigaIRA U
		inner join  Valuta L on (L.Id=coalesce(U.Valuta_Id,0))
		inner join Partner P on (P.Id=coalesce(U.Partner_Id,0))
		inner join (select distinct(KnjigaIRA_Id),Temeljnica_Id, Konto_id from Dnevnik where aktivan  = 1 and tecRazlikaStavkaId is null
		 and coalesce(KnjigaIRA_Id,0)<>0 )d on (coalesce(d.KnjigaIRA_Id,0)=U.ID )
		inner join kontniplan k on (k.id=Konto_id and k.Analiticki=1)
		inner join (select Id,TemeljnicaBroj,Godina,NalogVrsta_Id from Temeljnica where Aktivan = 1) t on  t.ID=coalesce(d.Temeljnica_Id,0)
		inner join NalogVrsta V on (v.id=coalesce(t.NalogVrsta_Id,0))
		left join (select p.KnjigaIRA_Id,ZatvoreniIznoseur,ZatvoreniIznoseurStorno,ZatvoreniIznosDev,ZatvoreniIznosDevStorno 
		 from SaldakontiVeze p where p.KnjigaIRA_Id is not null ) s 
		on  (coalesce(s.KnjigaIRA_id,0)=U.id ) 
		where 
		u.IznosRacuneur>=0 and
		U.Aktivan=1  and  l.Aktivan=1 and p.Aktivan=1 and coalesce(TemTecajnihRazlika,0)=0  
		group by U.id, U.KnjigaIRAbroj,IznosRacuneur,P.Naziv, DokumentBroj, V.sifra, t.TemeljnicaBroj, T.godina,IznosDevizni,Datumdokumenta,U.RazradjenPorez, 
		U.PripremljenZaKnjizenje,L.Oznaka,Konto_Id
		
		
	
		
		union all
		
		select   (U.Id),COALESCE( ltrim(v.sifra)+'/'+REPLICATE('0',5-LEN(RTRIM(T.TemeljnicaBroj)))+RTRIM(T.TemeljnicaBroj) +'-'+substring(ltrim(str(T.Godina)),3,2),'') as BrojTemeljnice,
		U.RazradjenPorez, U.PripremljenZaKnjizenje as PrebacenIRAdni,
	    U.KnjigaIRAbroj,U.Datumdokumenta as Datumdokumenta,U.DokumentBroj,  P.Naziv As PartnerNaziv, U.IznosRacunEUR, 
	    U.IznosRacunEUR - Coalesce((sum(s.zatvoreniiznosEUR)+sum((s.zatvoreniiznosEURstorno))),0) as SaldoEUR,
	    U.IznosDevizni,
	    U.IznosDevizni - Coalesce((sum(s.zatvoreniiznosDev)+sum((s.zatvoreniiznosDevstorno))),0) as SaldoDevizni,
	    L.oznaka as Valuta,Konto_Id
		from KnjigaIRA U
		inner join  Valuta L on (L.Id=coalesce(U.Valuta_Id,0))
		inner join Partner P on (P.Id=coalesce(U.Partner_Id,0))
		inner join (select distinct(KnjigaIRA_Id),Temeljnica_Id,Konto_Id from Dnevnik where aktivan  = 1 and tecRazlikaStavkaId is null 
		and coalesce(KnjigaIRA_Id,0)<>0 )d on (coalesce(d.KnjigaIRA_Id,0)=U.ID )
		inner join kontniplan k on (k.id=Konto_id and k.Analiticki=1)
		inner join (select Id,TemeljnicaBroj,Godina,NalogVrsta_Id from Temeljnica where Aktivan = 1) t on  t.ID=coalesce(d.Temeljnica_Id,0)
		inner join NalogVrsta V on (v.id=coalesce(t.NalogVrsta_Id,0))
		left join (select p.KnjigaIRA_Id,ZatvoreniIznosEUR,ZatvoreniIznosEURStorno,StornoKnjigaIRAId,zatvoreniiznosDev,zatvoreniiznosDevstorno from SaldakontiVeze p 
		 where p.Knjigaura_Id is null and p.StornoKnjigauRAId is null and p.stornouplataid is null) s 
		on  (coalesce(s.KnjigaIRA_id,0)=U.id  or coalesce(S.StornoKnjigaIRAId,0) =U.Id )
		where 
		u.IznosRacunEUR<0   and
		U.Aktivan=1  and  l.Aktivan=1 and p.Aktivan=1 and coalesce(TemTecajnihRazlika,0)=0 
		group by U.id, U.KnjigaIRAbroj,IznosRacunEUR,P.Naziv, DokumentBroj, V.sifra, t.TemeljnicaBroj, T.godina,L.oznaka,
		U.RazradjenPorez, U.PripremljenZaKnjizenje,Datumdokumenta,IznosDevizni,Konto_Id,p.id	
	
		) Q
	
		group by id, BrojTemeljnice, Konto_Id
		
		) Q1
		
		on U.id=Q1.IdIRA 
		WHERE SaldoEUR<>0 and Valuta_Id=1 and VirtualSaldo=0 and u.DatumDokumenta<'2023-01-01' and u.Aktivan=1
        

UPDATE U
SET IznosRacunEUR=E.IznosRacunEUR-E.SaldoEUR
--select * 
FROM KnjigaIRA U
JOIN IRAUpdateEUR E ON (U.ID=E.IdIRA)
where u.Aktivan=1






UPDATE U
SET DugujeEUR=E.IznosRacunEUR-E.SaldoEUR
FROM DNEVNIK U
JOIN IRAUpdateEUR E ON (U.KnjigaIRA_Id=e.IdIRA AND u.Konto_id=e.Konto_Id)
where U.Aktivan=1 and DugujeEUR<>0


UPDATE U
SET PotrazujeEUR=E.IznosRacunEUR-E.SaldoEUR
FROM DNEVNIK U
JOIN IRAUpdateEUR E ON (U.KnjigaIRA_Id=e.IdIRA AND u.Konto_id=e.Konto_Id)
where U.Aktivan=1 and PotrazujeEUR<>0



IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[IRAUpdateEUR]') AND type in (N'U'))
DROP TABLE [dbo].IRAUpdateEUR





";
    }
}
