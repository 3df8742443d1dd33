/*
 * Holds one T-SQL batch, kept as a string constant, that rewrites the EUR amounts of older active
 * KnjigaURA invoices which still show an open EUR balance, and of their matching Dnevnik lines. It
 * first drops any leftover URAUpdateEUR table, since the SELECT INTO after it fails if that table
 * exists. The SELECT INTO fills one row per invoice, BrojTemeljnice and analytic Konto_Id. Each
 * row holds IznosRacunEUR and the summed SaldoEUR. Rows are kept only where the balance is
 * nonzero, Valuta_Id is 1, VirtualSaldo is 0, DatumNastanka is before the cutoff and the invoice
 * is active. The KnjigaURA update and both Dnevnik updates read from this snapshot, not from the
 * changed invoice rows, and the table is dropped last.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    /// <summary>
    /// Only active Dnevnik lines without tecRazlikaStavkaId feed the balance, on analytic accounts
    /// and active Temeljnica rows. For non-negative amounts, the branch subtracts summed closed EUR
    /// amounts plus absolute storno amounts linked by Knjigaura_Id. For negative ones, it sums
    /// storno amounts with sign, also matches StornoKnjigauraId, and skips links carrying
    /// KnjigaIra_Id, StornoKnjigaIRAId or stornouplataid. Example: amount -50 with -20 closed gives
    /// balance -30, so the new amount is -20. DugujeEUR or PotrazujeEUR on matching invoice and
    /// account lines take that value only where already nonzero.
    /// </summary>
    public class V333
    {
        //FIx saldos in KnigaURA nit transation 21.3.26
        public const string query = @" 
        
	
IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[URAUpdateEUR]') AND type in (N'U'))
DROP TABLE [dbo].URAUpdateEUR

SELECT IdUra, Konto_Id, u.IznosracunEUR,  SaldoEUR
Into URAUpdateEUR
from Knjigaura U
join

		(select ID as Idura, sum(Saldoeur) as Saldoeur, sum(SaldoDevizni) as SaldoDevizni, BrojTemeljnice, Konto_Id from
		
		/*raeuni knjiženi u dnevniik*/
		(select   (U.Id),COALESCE( ltrim(v.sifra)+'/'+REPLICATE('0',5-LEN(RTRIM(T.TemeljnicaBroj)))+RTRIM(T.TemeljnicaBroj) +'-'+substring(ltrim(str(T.Godina)),3,2),'') as BrojTemeljnice,
		U.RazradjenPorez, U.PripremljenZaKnjizenje as Prebacenuradni,
	    U.Knjigaurabroj,U.DatumNastanka as DatumNastanka,U.DokumentBroj,  P.Naziv As PartnerNaziv, U.IznosRacuneur, 
	    U.IznosRacuneur - Coalesce((sum(s.zatvoreniiznoseur)+sum(abs(s.zatvoreniiznoseurstorno))),0) as Saldoeur,
	    U.IznosDevizni,
	    U.IznosDevizni - Coalesce((sum(s.ZatvoreniIznosDev)+sum(abs(s.ZatvoreniIznosDevStorno))),0) as SaldoDevizni, 
	    L.Oznaka as Valuta, Konto_Id
		from Knjigaura U
		inner join  Valuta L on (L.Id=coalesce(U.Valuta_Id,0))
		inner join Partner P on (P.Id=coalesce(U.Partner_Id,0))
		inner join (select distinct(Knjigaura_Id),Temeljnica_Id, Konto_id from Dnevnik where aktivan  = 1 and tecRazlikaStavkaId is null and coalesce(Knjigaura_Id,0)<>0 )d on (coalesce(d.Knjigaura_Id,0)=U.ID )
		inner join kontniplan k on (k.id=Konto_id and k.Analiticki=1)
		inner join (select Id,TemeljnicaBroj,Godina,NalogVrsta_Id from Temeljnica where Aktivan = 1) t on  t.ID=coalesce(d.Temeljnica_Id,0)
		inner join NalogVrsta V on (v.id=coalesce(t.NalogVrsta_Id,0))
		left join (select p.Knjigaura_Id,ZatvoreniIznoseur,ZatvoreniIznoseurStorno,ZatvoreniIznosDev,ZatvoreniIznosDevStorno 
		 from SaldakontiVeze p where p.Knjigaura_Id is not null ) s 
		on  (coalesce(s.Knjigaura_id,0)=U.id ) 
		where 
		u.IznosRacuneur>=0 and
		U.Aktivan=1  and  l.Aktivan=1 and p.Aktivan=1 and coalesce(TemTecajnihRazlika,0)=0  
		group by U.id, U.Knjigaurabroj,IznosRacuneur,P.Naziv, DokumentBroj, V.sifra, t.TemeljnicaBroj, T.godina,IznosDevizni,DatumNastanka,U.RazradjenPorez, 
		U.PripremljenZaKnjizenje,L.Oznaka,Konto_Id
		
		
	
		
		union all
		
		select   (U.Id),COALESCE( ltrim(v.sifra)+'/'+REPLICATE('0',5-LEN(RTRIM(T.TemeljnicaBroj)))+RTRIM(T.TemeljnicaBroj) +'-'+substring(ltrim(str(T.Godina)),3,2),'') as BrojTemeljnice,
		U.RazradjenPorez, U.PripremljenZaKnjizenje as Prebacenuradni,
	    U.Knjigaurabroj,U.DatumNastanka as DatumNastanka,U.DokumentBroj,  P.Naziv As PartnerNaziv, U.IznosRacunEUR, 
	    U.IznosRacunEUR - Coalesce((sum(s.zatvoreniiznosEUR)+sum((s.zatvoreniiznosEURstorno))),0) as SaldoEUR,
	    U.IznosDevizni,
	    U.IznosDevizni - Coalesce((sum(s.zatvoreniiznosDev)+sum((s.zatvoreniiznosDevstorno))),0) as SaldoDevizni,
	    L.oznaka as Valuta,Konto_Id
		from Knjigaura U
		inner join  Valuta L on (L.Id=coalesce(U.Valuta_Id,0))
		inner join Partner P on (P.Id=coalesce(U.Partner_Id,0))
		inner join (select distinct(Knjigaura_Id),Temeljnica_Id,Konto_Id from Dnevnik where aktivan  = 1 and tecRazlikaStavkaId is null and coalesce(Knjigaura_Id,0)<>0 )d on (coalesce(d.Knjigaura_Id,0)=U.ID )
		inner join kontniplan k on (k.id=Konto_id and k.Analiticki=1)
		inner join (select Id,TemeljnicaBroj,Godina,NalogVrsta_Id from Temeljnica where Aktivan = 1) t on  t.ID=coalesce(d.Temeljnica_Id,0)
		inner join NalogVrsta V on (v.id=coalesce(t.NalogVrsta_Id,0))
		left join (select p.Knjigaura_Id,ZatvoreniIznosEUR,ZatvoreniIznosEURStorno,StornoKnjigauraId,zatvoreniiznosDev,zatvoreniiznosDevstorno from SaldakontiVeze p 
		 where p.KnjigaIra_Id is null and p.StornoKnjigaIRAId is null and p.stornouplataid is null) s 
		on  (coalesce(s.Knjigaura_id,0)=U.id  or coalesce(S.StornoKnjigauraId,0) =U.Id )
		where 
		u.IznosRacunEUR<0   and
		U.Aktivan=1  and  l.Aktivan=1 and p.Aktivan=1 and coalesce(TemTecajnihRazlika,0)=0 
		group by U.id, U.Knjigaurabroj,IznosRacunEUR,P.Naziv, DokumentBroj, V.sifra, t.TemeljnicaBroj, T.godina,L.oznaka,
		U.RazradjenPorez, U.PripremljenZaKnjizenje,DatumNastanka,IznosDevizni,Konto_Id
			
		) Q
	
		group by id, BrojTemeljnice, Konto_Id
		
		) Q1
		
		on U.id=Q1.Idura 
		WHERE SaldoEUR<>0 and Valuta_Id=1 and VirtualSaldo=0 and u.DatumNastanka<'2023-01-01' and u.Aktivan=1
        



UPDATE U
SET IznosRacunEUR=E.IznosRacunEUR-E.SaldoEUR
FROM KnjigaURA U
JOIN URAUpdateEUR E ON (U.ID=E.Idura)
where u.Aktivan=1


UPDATE U
SET DugujeEUR=E.IznosRacunEUR-E.SaldoEUR
FROM DNEVNIK U
JOIN URAUpdateEUR E ON (U.Knjigaura_Id=e.Idura AND u.Konto_id=e.Konto_Id)
where U.Aktivan=1 and DugujeEUR<>0


UPDATE U
SET PotrazujeEUR=E.IznosRacunEUR-E.SaldoEUR
FROM DNEVNIK U
JOIN URAUpdateEUR E ON (U.Knjigaura_Id=e.Idura AND u.Konto_id=e.Konto_Id)
where U.Aktivan=1 and PotrazujeEUR<>0

IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[URAUpdateEUR]') AND type in (N'U'))
DROP TABLE [dbo].URAUpdateEUR





";
    }
}
