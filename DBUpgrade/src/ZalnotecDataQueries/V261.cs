/*
 * Holds a single T-SQL batch as a constant string, and nothing in this file runs it, so whatever
 * executes it must supply the connection. In the batch, the KnjigaIra, KnjigaUra and Uplata
 * updates each join their table to a derived table built from four UNION ALL branches. For the
 * invoice books, those branches split documents by whether they have an active Dnevnik posting and
 * by the sign of IznosRacun. The branch rows are then summed per Id and voucher number. Target
 * rows that no branch yields keep their old values, and the two closing updates read only Dnevnik
 * and their own rows.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    /// <summary>
    /// Upgrade step whose only content is one SQL batch. It rewrites VirtualSaldo, VirtualDevSaldo
    /// and VirtualTemeljnica on KnjigaIra, KnjigaUra and Uplata, sets VirtualPovezana on Uplata,
    /// and fills VirtualDMinP on both invoice books where it is still null. The cached values are
    /// recomputed from Dnevnik, Temeljnica and SaldakontiVeze, so the batch can be run again and
    /// gives the same result for the same data. Nothing here opens a transaction: if the batch
    /// stops partway, the earlier statements stay applied, and running it again from the start
    /// repairs the rest. The statement order matters only for the last two updates, which skip rows
    /// that already have a value. The first three updates can run in any order, because none of
    /// them reads a column another one writes.
    /// </summary>
    public class V261
    {
        /// <summary>
        /// Every saldo is the amount minus the summed closed and storno amounts from
        /// SaldakontiVeze. With no linked rows those sums are null and Coalesce leaves the full
        /// amount, so IznosRacun 100 gives saldo 100. Non-negative invoices add abs(storno), so
        /// closings of 30 and a storno of -10 give 100-(30+10)=60. The voucher number pads
        /// TemeljnicaBroj to five digits: sifra 'K' and number 42 give 'K/00042-' plus the last two
        /// digits of Godina. For Uplata, DevizniKonto picks the kuna or the foreign saldo. A saldo
        /// of 0 means 'DA', a saldo equal in size to the amount means 'NE', and anything else means
        /// 'DJELOMIČNO'.
        /// </summary>
        public const string query = @"

update U
set VirtualSaldo=SaldoKunski, VirtualDevSaldo=SaldoDevizni, VirtualTemeljnica=BrojTemeljnice

from KnjigaIra U
join

		(select ID as IdIra, sum(SaldoKunski) as SaldoKunski, sum(SaldoDevizni) as SaldoDevizni, BrojTemeljnice from
		
		/*računi knjiženi u dnevniik*/
		(select   (U.Id), ltrim(v.sifra)+'/'+REPLICATE('0',5-LEN(RTRIM(T.TemeljnicaBroj)))+RTRIM(T.TemeljnicaBroj) +'-'+substring(ltrim(str(T.Godina)),3,2) as BrojTemeljnice,
		U.RazradjenPorez, U.PripremljenZaKnjizenje as PrebacenIradni,
	    U.KnjigaIrabroj,U.Datumdokumenta as DatumDokumenta,U.DokumentBroj,  P.Naziv As PartnerNaziv, U.IznosRacun, 
	    U.IznosRacun - Coalesce((sum(s.zatvoreniiznoskn)+sum(abs(s.zatvoreniiznosknstorno))),0) as SaldoKunski,
	    U.IznosDevizni,
	    U.IznosDevizni - Coalesce((sum(s.ZatvoreniIznosDev)+sum(abs(s.ZatvoreniIznosDevStorno))),0) as SaldoDevizni, 
	    L.Oznaka as Valuta
		from KnjigaIra U
		inner join  Valuta L on (L.Id=coalesce(U.Valuta_Id,0))
		inner join Partner P on (P.Id=coalesce(U.Partner_Id,0))
		inner join (select distinct(KnjigaIra_Id),Temeljnica_Id from Dnevnik where aktivan  = 1 and TecRazlikaStavkaId is null and coalesce(KnjigaIra_Id,0)<>0 )d on (coalesce(d.KnjigaIra_Id,0)=U.ID )
		inner join (select Id,TemeljnicaBroj,Godina,NalogVrsta_Id from Temeljnica where Aktivan = 1) t on  t.ID=coalesce(d.Temeljnica_Id,0)
		inner join NalogVrsta V on (v.id=coalesce(t.NalogVrsta_Id,0))
		left join (select p.KnjigaIra_Id,ZatvoreniIznosKn,ZatvoreniIznosKnStorno,ZatvoreniIznosDev,ZatvoreniIznosDevStorno  from SaldakontiVeze p where p.KnjigaIra_Id is not null ) s 
		on  (coalesce(s.KnjigaIra_id,0)=U.id ) 
		where 
		u.IznosRacun>=0 and
		U.Aktivan=1  and  l.Aktivan=1 and p.Aktivan=1 and coalesce(TemTecajnihRazlika,0)=0 
		group by U.id, U.KnjigaIrabroj,IznosRacun,P.Naziv, DokumentBroj, V.sifra, t.TemeljnicaBroj, T.godina,IznosDevizni,Datumdokumenta,U.RazradjenPorez, U.PripremljenZaKnjizenje,
		L.Oznaka
		
		
	
		
		union all
		
		select   (U.Id), ltrim(v.sifra)+'/'+REPLICATE('0',5-LEN(RTRIM(T.TemeljnicaBroj)))+RTRIM(T.TemeljnicaBroj) +'-'+substring(ltrim(str(T.Godina)),3,2) as BrojTemeljnice,
		U.RazradjenPorez, U.PripremljenZaKnjizenje as PrebacenIradni,
	    U.KnjigaIrabroj,U.Datumdokumenta as DatumDokumenta,U.DokumentBroj,  P.Naziv As PartnerNaziv, U.IznosRacun, 
	    U.IznosRacun - Coalesce((sum(s.zatvoreniiznoskn)+sum((s.zatvoreniiznosknstorno))),0) as SaldoKunski,
	    U.IznosDevizni,
	    U.IznosDevizni - Coalesce((sum(s.zatvoreniiznosDev)+sum((s.zatvoreniiznosDevstorno))),0) as SaldoDevizni,
	    L.oznaka as Valuta
		from KnjigaIra U
		inner join  Valuta L on (L.Id=coalesce(U.Valuta_Id,0))
		inner join Partner P on (P.Id=coalesce(U.Partner_Id,0))
		inner join (select distinct(KnjigaIra_Id),Temeljnica_Id from Dnevnik where aktivan  = 1 and TecRazlikaStavkaId is null and coalesce(KnjigaIra_Id,0)<>0 )d on (coalesce(d.KnjigaIra_Id,0)=U.ID )
		inner join (select Id,TemeljnicaBroj,Godina,NalogVrsta_Id from Temeljnica where Aktivan = 1) t on  t.ID=coalesce(d.Temeljnica_Id,0)
		inner join NalogVrsta V on (v.id=coalesce(t.NalogVrsta_Id,0))
		left join (select p.KnjigaIra_Id,ZatvoreniIznosKn,ZatvoreniIznosKnStorno,StornoKnjigaIraId,zatvoreniiznosDev,zatvoreniiznosDevstorno from SaldakontiVeze p 
		where p.knjigaura_id is null and p.StornoKnjigauRAId is null and p.stornouplataid is null) s 
		on  (coalesce(s.KnjigaIra_id,0)=U.id  or coalesce(S.StornoKnjigaIraId,0) =U.Id )
		where 
		u.IznosRacun<0 and
		U.Aktivan=1  and  l.Aktivan=1 and p.Aktivan=1 and coalesce(TemTecajnihRazlika,0)=0 
		group by U.id, U.KnjigaIrabroj,IznosRacun,P.Naziv, DokumentBroj, V.sifra, t.TemeljnicaBroj, T.godina,L.oznaka,
		U.RazradjenPorez, U.PripremljenZaKnjizenje,Datumdokumenta,IznosDevizni
		
		union all
		/*računi nisu knjiženi u dnevniik*/	
		select  (U.id), NULL as BrojTemeljnice,
		U.RazradjenPorez, U.PripremljenZaKnjizenje as PrebacenIradni,
	    U.KnjigaIrabroj,U.Datumdokumenta as DatumDokumenta,U.DokumentBroj,  P.Naziv As PartnerNaziv, U.IznosRacun, 
	    U.IznosRacun - Coalesce((sum(s.zatvoreniiznoskn)+sum(abs(s.zatvoreniiznosknstorno))),0) as SaldoKunski,
	    U.IznosDevizni,
	    U.IznosDevizni - Coalesce((sum(s.zatvoreniiznosdev)+sum(abs(s.zatvoreniiznosdevstorno))),0) as SaldoDevizni,
	    l.Oznaka as Valuta
		from KnjigaIra U
		inner join  Valuta L on (L.Id=coalesce(U.Valuta_Id,0))
		inner join Partner P on (P.Id=coalesce(U.Partner_Id,0))
		left join (select distinct(KnjigaIra_Id),Temeljnica_Id from Dnevnik where aktivan  = 1 and TecRazlikaStavkaId is null and coalesce(KnjigaIra_Id,0)<>0 )d on (coalesce(d.KnjigaIra_Id,0)=U.ID )
		left join (select p.KnjigaIra_Id,zatvoreniiznosknstorno, zatvoreniiznoskn,zatvoreniiznosdev,zatvoreniiznosdevstorno
		 from SaldakontiVeze p where p.KnjigaIra_Id is not null ) s 
		on  (coalesce(s.KnjigaIra_id,0)=U.id ) 
		where 
		d.KnjigaIra_Id is null and 
		u.IznosRacun>=0 and
		U.Aktivan=1  and  l.Aktivan=1 and p.Aktivan=1 
		group by U.id, U.KnjigaIrabroj,IznosRacun,P.Naziv, DokumentBroj,IznosDevizni, L.oznaka,Datumdokumenta,RazradjenPorez,PripremljenZaKnjizenje
		
		
		
		union all
		
		select  (U.id), NULL as BrojTemeljnice,
		U.RazradjenPorez, U.PripremljenZaKnjizenje as PrebacenIradni,
	    U.KnjigaIrabroj,U.Datumdokumenta as DatumDokumenta,U.DokumentBroj,  P.Naziv As PartnerNaziv, U.IznosRacun, 
	    U.IznosRacun - Coalesce((sum(s.zatvoreniiznoskn)+sum((s.zatvoreniiznosknstorno))),0) as SaldoKunski,
	    U.IznosDevizni,
	    U.IznosDevizni - Coalesce((sum(s.zatvoreniiznosdev)+sum((s.zatvoreniiznosdevstorno))),0) as SaldoDevizni,
	    l.Oznaka as Valuta
		from KnjigaIra U
		inner join  Valuta L on (L.Id=coalesce(U.Valuta_Id,0))
		inner join Partner P on (P.Id=coalesce(U.Partner_Id,0))
		left join (select distinct(KnjigaIra_Id) from Dnevnik where aktivan  = 1 and TecRazlikaStavkaId is null and coalesce(KnjigaIra_Id,0)<>0 )d on (coalesce(d.KnjigaIra_Id,0)=U.ID )
		left join (select p.KnjigaIra_Id,p.StornoKnjigaIraId,zatvoreniiznosknstorno, zatvoreniiznoskn,zatvoreniiznosdev,zatvoreniiznosdevstorno 
		from SaldakontiVeze p where p.knjigaura_id is null and p.StornoKnjigauRAId is null and p.stornouplataid is null) s 
		on  (coalesce(s.KnjigaIra_id,0)=U.id  or coalesce(S.StornoKnjigaIraId,0) =U.Id )
	
		
		where 
		d.KnjigaIra_Id is null and 
		u.IznosRacun<0 and
		U.Aktivan=1  and  l.Aktivan=1 and p.Aktivan=1 
		group by U.id, U.KnjigaIrabroj,IznosRacun,P.Naziv, DokumentBroj,IznosDevizni, L.oznaka,Datumdokumenta,RazradjenPorez,PripremljenZaKnjizenje) Q
	
		group by id, BrojTemeljnice) Q1
		
		on U.id=Q1.IdIra 
		
		



update U
set VirtualSaldo=SaldoKunski, VirtualDevSaldo=SaldoDevizni, VirtualTemeljnica=BrojTemeljnice

from KnjigaUra U
join

		(select ID as IdUra, sum(SaldoKunski) as SaldoKunski, sum(SaldoDevizni) as SaldoDevizni, BrojTemeljnice from
		
		/*računi knjiženi u dnevniik*/
		(select   (U.Id), ltrim(v.sifra)+'/'+REPLICATE('0',5-LEN(RTRIM(T.TemeljnicaBroj)))+RTRIM(T.TemeljnicaBroj) +'-'+substring(ltrim(str(T.Godina)),3,2) as BrojTemeljnice,
		U.RazradjenPorez, U.PripremljenZaKnjizenje as PrebacenURadni,
	    U.KnjigaUrabroj,U.DatumNastanka as DatumDokumenta,U.DokumentBroj,  P.Naziv As PartnerNaziv, U.IznosRacun, 
	    U.IznosRacun - Coalesce((sum(s.zatvoreniiznoskn)+sum(abs(s.zatvoreniiznosknstorno))),0) as SaldoKunski,
	    U.IznosDevizni,
	    U.IznosDevizni - Coalesce((sum(s.ZatvoreniIznosDev)+sum(abs(s.ZatvoreniIznosDevStorno))),0) as SaldoDevizni, 
	    L.Oznaka as Valuta
		from KnjigaUra U
		inner join  Valuta L on (L.Id=coalesce(U.Valuta_Id,0))
		inner join Partner P on (P.Id=coalesce(U.Partner_Id,0))
		inner join (select distinct(KnjigaUra_Id),Temeljnica_Id from Dnevnik where aktivan  = 1 and TecRazlikaStavkaId is null and coalesce(KnjigaUra_Id,0)<>0 )d on (coalesce(d.KnjigaUra_Id,0)=U.ID )
		inner join (select Id,TemeljnicaBroj,Godina,NalogVrsta_Id from Temeljnica where Aktivan = 1) t on  t.ID=coalesce(d.Temeljnica_Id,0)
		inner join NalogVrsta V on (v.id=coalesce(t.NalogVrsta_Id,0))
		left join (select p.Knjigaura_Id,ZatvoreniIznosKn,ZatvoreniIznosKnStorno,ZatvoreniIznosDev,ZatvoreniIznosDevStorno  from SaldakontiVeze p where p.Knjigaura_Id is not null ) s 
		on  (coalesce(s.Knjigaura_id,0)=U.id ) 
		where 
		u.IznosRacun>=0 and
		U.Aktivan=1  and  l.Aktivan=1 and p.Aktivan=1 and coalesce(TemTecajnihRazlika,0)=0 
		group by U.id, U.Knjigaurabroj,IznosRacun,P.Naziv, DokumentBroj, V.sifra, t.TemeljnicaBroj, T.godina,IznosDevizni,DatumNastanka,U.RazradjenPorez, U.PripremljenZaKnjizenje,
		L.Oznaka
		
		
	
		
		union all
		
		select   (U.Id), ltrim(v.sifra)+'/'+REPLICATE('0',5-LEN(RTRIM(T.TemeljnicaBroj)))+RTRIM(T.TemeljnicaBroj) +'-'+substring(ltrim(str(T.Godina)),3,2) as BrojTemeljnice,
		U.RazradjenPorez, U.PripremljenZaKnjizenje as PrebacenURadni,
	    U.KnjigaUrabroj,U.DatumNastanka as DatumDokumenta,U.DokumentBroj,  P.Naziv As PartnerNaziv, U.IznosRacun, 
	    U.IznosRacun - Coalesce((sum(s.zatvoreniiznoskn)+sum((s.zatvoreniiznosknstorno))),0) as SaldoKunski,
	    U.IznosDevizni,
	    U.IznosDevizni - Coalesce((sum(s.zatvoreniiznosDev)+sum((s.zatvoreniiznosDevstorno))),0) as SaldoDevizni,
	    L.oznaka as Valuta
		from KnjigaUra U
		inner join  Valuta L on (L.Id=coalesce(U.Valuta_Id,0))
		inner join Partner P on (P.Id=coalesce(U.Partner_Id,0))
		inner join (select distinct(KnjigaUra_Id),Temeljnica_Id from Dnevnik where aktivan  = 1 and TecRazlikaStavkaId is null and coalesce(KnjigaUra_Id,0)<>0 )d on (coalesce(d.KnjigaUra_Id,0)=U.ID )
		inner join (select Id,TemeljnicaBroj,Godina,NalogVrsta_Id from Temeljnica where Aktivan = 1) t on  t.ID=coalesce(d.Temeljnica_Id,0)
		inner join NalogVrsta V on (v.id=coalesce(t.NalogVrsta_Id,0))
		left join (select p.Knjigaura_Id,ZatvoreniIznosKn,ZatvoreniIznosKnStorno,StornoKnjigaUraId,zatvoreniiznosDev,zatvoreniiznosDevstorno from SaldakontiVeze p where p.knjigaira_id is null and p.StornoKnjigaIRAId is null and p.stornouplataid is null) s 
		on  (coalesce(s.Knjigaura_id,0)=U.id  or coalesce(S.StornoKnjigaUraId,0) =U.Id )
		where 
		u.IznosRacun<0 and
		U.Aktivan=1  and  l.Aktivan=1 and p.Aktivan=1 and coalesce(TemTecajnihRazlika,0)=0 
		group by U.id, U.Knjigaurabroj,IznosRacun,P.Naziv, DokumentBroj, V.sifra, t.TemeljnicaBroj, T.godina,L.oznaka,
		U.RazradjenPorez, U.PripremljenZaKnjizenje,DatumNastanka,IznosDevizni
		
		union all
		/*računi nisu knjiženi u dnevniik*/	
		select  (U.id), NULL as BrojTemeljnice,
		U.RazradjenPorez, U.PripremljenZaKnjizenje as PrebacenURadni,
	    U.KnjigaUrabroj,U.DatumNastanka as DatumDokumenta,U.DokumentBroj,  P.Naziv As PartnerNaziv, U.IznosRacun, 
	    U.IznosRacun - Coalesce((sum(s.zatvoreniiznoskn)+sum(abs(s.zatvoreniiznosknstorno))),0) as SaldoKunski,
	    U.IznosDevizni,
	    U.IznosDevizni - Coalesce((sum(s.zatvoreniiznosdev)+sum(abs(s.zatvoreniiznosdevstorno))),0) as SaldoDevizni,
	    l.Oznaka as Valuta
		from KnjigaUra U
		inner join  Valuta L on (L.Id=coalesce(U.Valuta_Id,0))
		inner join Partner P on (P.Id=coalesce(U.Partner_Id,0))
		left join (select distinct(KnjigaUra_Id),Temeljnica_Id from Dnevnik where aktivan  = 1 and TecRazlikaStavkaId is null and coalesce(KnjigaUra_Id,0)<>0 )d on (coalesce(d.KnjigaUra_Id,0)=U.ID )
		left join (select p.Knjigaura_Id,zatvoreniiznosknstorno, zatvoreniiznoskn,zatvoreniiznosdev,zatvoreniiznosdevstorno from SaldakontiVeze p where p.Knjigaura_Id is not null ) s 
		on  (coalesce(s.Knjigaura_id,0)=U.id ) 
		where 
		d.KnjigaUra_Id is null and 
		u.IznosRacun>=0 and
		U.Aktivan=1  and  l.Aktivan=1 and p.Aktivan=1 
		group by U.id, U.Knjigaurabroj,IznosRacun,P.Naziv, DokumentBroj,IznosDevizni, L.oznaka,DatumNastanka,RazradjenPorez,PripremljenZaKnjizenje
		
		
		
		union all
		
		select  (U.id), NULL as BrojTemeljnice,
		U.RazradjenPorez, U.PripremljenZaKnjizenje as PrebacenURadni,
	    U.KnjigaUrabroj,U.DatumNastanka as DatumDokumenta,U.DokumentBroj,  P.Naziv As PartnerNaziv, U.IznosRacun, 
	    U.IznosRacun - Coalesce((sum(s.zatvoreniiznoskn)+sum((s.zatvoreniiznosknstorno))),0) as SaldoKunski,
	    U.IznosDevizni,
	    U.IznosDevizni - Coalesce((sum(s.zatvoreniiznosdev)+sum((s.zatvoreniiznosdevstorno))),0) as SaldoDevizni,
	    l.Oznaka as Valuta
		from KnjigaUra U
		inner join  Valuta L on (L.Id=coalesce(U.Valuta_Id,0))
		inner join Partner P on (P.Id=coalesce(U.Partner_Id,0))
		left join (select distinct(KnjigaUra_Id) from Dnevnik where aktivan  = 1 and TecRazlikaStavkaId is null and coalesce(KnjigaUra_Id,0)<>0 )d on (coalesce(d.KnjigaUra_Id,0)=U.ID )
		left join (select p.Knjigaura_Id,p.StornoKnjigaURAId,zatvoreniiznosknstorno, zatvoreniiznoskn,zatvoreniiznosdev,zatvoreniiznosdevstorno from SaldakontiVeze p where p.knjigaira_id is null and p.StornoKnjigaIRAId is null and p.stornouplataid is null) s 
		on  (coalesce(s.Knjigaura_id,0)=U.id  or coalesce(S.StornoKnjigaUraId,0) =U.Id )
	
		
		where 
		d.KnjigaUra_Id is null and 
		u.IznosRacun<0 and
		U.Aktivan=1  and  l.Aktivan=1 and p.Aktivan=1 
		group by U.id, U.Knjigaurabroj,IznosRacun,P.Naziv, DokumentBroj,IznosDevizni, L.oznaka,DatumNastanka,RazradjenPorez,PripremljenZaKnjizenje) Q
	
		group by id, BrojTemeljnice) Q1
		
		on U.id=Q1.IdUra 


UPDATE U SET 
VirtualSaldo=SaldoKunski,
VirtualDevSaldo=SaldoDevizni,
VirtualTemeljnica=BrojTemeljnice,
VirtualPovezana=Povezan
from Uplata U inner join 

(select Id,Povrat, BrojTemeljnice, IznosKunski,IznosDevizni, SaldoKunski,SaldoDevizni,
case when DevizniKonto=0 then 
	     case when saldokunski=0 then 'DA'
		 when saldokunski<>0 and ABS(IznosKunski)<>ABS(saldokunski) then 'DJELOMIČNO'
		 when ABS(IznosKunski)= ABS(saldokunski) then 'NE'
			else NULL end
	else
		 case when  saldodevizni=0 then 'DA'
		 when saldodevizni<>0 and ABS(IznosDevizni)<>ABS(saldodevizni) then 'DJELOMIČNO'
		 when ABS(IznosDevizni)= ABS(saldodevizni) then 'NE'
		 else NULL end
	end	 as Povezan
	from(
select 1 as rbr, U.Id,U.brojdokumenta, u.IznosKunski,U.IznosDevizni,
u.IznosKunski -
(SUM(case when coalesce(u3.ID,0)<>0 then abs(coalesce(v.ZatvoreniIznosKnStorno,0)) else 0 end)+
sum(case when coalesce(u2.id,0)<>0 OR coalesce(i.id,0)<>0 then  coalesce(v.ZatvoreniIznosKn,0) else 0 end))as SaldoKunski,

u.IznosDevizni -
(SUM(case when coalesce(u3.ID,0)<>0 then abs(coalesce(v.ZatvoreniIznosDevStorno,0)) else 0 end)+
sum(case when coalesce(u2.id,0)<>0 OR coalesce(i.id,0)<>0 then  coalesce(v.ZatvoreniIznosDev,0) else 0 end))as SaldoDevizni,
ltrim(n.sifra)+'/'+REPLICATE('0',5-LEN(RTRIM(T.TemeljnicaBroj)))+RTRIM(T.TemeljnicaBroj) +'-'+substring(ltrim(str(T.Godina)),3,2) as BrojTemeljnice,
coalesce(k.Devizni,0) AS DevizniKonto, 
coalesce(U.povrat,0) as Povrat
	

from
Uplata U 
join Partner p on (p.Id=u.Partner_Id)
inner join dnevnik d on (d.uplata_id=u.ID and d.aktivan=1)
join Temeljnica t on (t.ID=d.Temeljnica_Id)
join NalogVrsta n on (n.id=t.NalogVrsta_Id)
left join KontniPlan k on (k.Id=d.Konto_Id)
left join saldakontiveze v on (v.Uplata_Id=U.ID)
left join KnjigaURA u2 on (u2.Id=v.KnjigaUra_Id and u2.Aktivan=1 and u2.IznosRacun>0 )
left join Uplata U3 on  (u3.ID=v.StornoUplataId and u3.aktivan=1) /*uplata koja je stornirana*/
left join KnjigaIRA I on (i.id=v.knjigaira_id and i.aktivan=1  and I.IznosRacun>0)

where U.IznosKunski>=0 and u.aktivan=1 and t.aktivan=1 and  coalesce(u.povrat,0)=0  and  
coalesce(n.temtecajnihrazlika,0)=0 --and k.id=1811 and p.Id=2740 and d.Valuta_Id=1
and d.Aktivan=1 and  d.TecRazlikaStavkaId is null
group by u.ID, u.Povrat,u.IznosKunski,U.IznosDevizni,U.Povrat,U.brojdokumenta, n.Sifra, t.TemeljnicaBroj, t.Godina, k.Devizni
--having 0-((case when coalesce(u.Povrat,0)=0 then u.IznosKunski else u.IznosKunski end)-
--(SUM(case when coalesce(u3.ID,0)<>0 then abs(coalesce(v.ZatvoreniIznosKnStorno,0)) else 0 end)+
--sum(case when coalesce(u2.id,0)<>0 OR coalesce(i.id,0)<>0 then  coalesce(v.ZatvoreniIznosKn,0) else 0 end)))<>0

union all



select 2 as rbr,U.Id,U.brojdokumenta,  u.IznosKunski,U.IznosDevizni,

(case when coalesce(u.Povrat,0)=1 then -1 else 1 end)*(u.IznosKunski-sum(case when coalesce(u.Povrat,0)=1 then abs(coalesce(v.ZatvoreniIznosKnStorno,0)) else (coalesce(v.ZatvoreniIznosKn,0))+(coalesce(ZatvoreniIznosKnStorno,0)) end)),
(case when coalesce(u.Povrat,0)=1 then -1 else 1 end)*(u.IznosDevizni-sum(case when coalesce(u.Povrat,0)=1 then abs(coalesce(v.ZatvoreniIznosDevStorno,0)) else (coalesce(v.ZatvoreniIznosDev,0))+(coalesce(ZatvoreniIznosDevStorno,0)) end)),
ltrim(n.sifra)+'/'+REPLICATE('0',5-LEN(RTRIM(T.TemeljnicaBroj)))+RTRIM(T.TemeljnicaBroj) +'-'+substring(ltrim(str(T.Godina)),3,2) as BrojTemeljnice,
coalesce(k.Devizni,0) AS DevizniKonto,
U.Povrat


from
Uplata U 
join Partner p on (p.Id=u.Partner_Id)
inner join dnevnik d on (d.uplata_id=u.ID and d.aktivan=1 and d.TecRazlikaStavkaId is null)
join Temeljnica t on (t.ID=d.Temeljnica_Id)
join NalogVrsta n on (n.id=t.NalogVrsta_Id)
left join KontniPlan k on (k.Id=d.Konto_Id)
left join saldakontiveze v on (v.StornoUplataId=U.Id or v.Uplata_Id=U.ID)
left join KnjigaURA u2 on (u2.Id=v.knjigaura_Id  and u2.Aktivan=1 and u2.IznosRacun<0 )
left join Uplata U3 on  (u3.ID=v.Uplata_Id and u3.aktivan=1 and U3.IznosKunski>0) /*uplata koja je stornirana*/
left join KnjigaIRA I on (i.id=v.KnjigaIRa_Id and i.aktivan=1  and I.IznosRacun<0)
where  u.aktivan=1 and t.aktivan=1 and d.Aktivan=1 --and k.Id=1811 and p.Id=2740 and d.Valuta_Id=1 
and ((u.IznosKunski<0 and coalesce(u.povrat,0)=0) or (u.IznosKunski>0 and coalesce(u.povrat,0)=1)) and coalesce(n.temtecajnihrazlika,0)=0
group by u.ID, u.Povrat,u.IznosKunski,U.IznosDevizni, U.Povrat,U.brojdokumenta, n.Sifra, t.TemeljnicaBroj, t.Godina, k.Devizni

--having (case when coalesce(u.Povrat,0)=0 THEN -1 ELSE 1 END)*(u.IznosKunski-sum(case when coalesce(u.Povrat,0)=1 then abs(coalesce(v.ZatvoreniIznosKnStorno,0)) else (coalesce(v.ZatvoreniIznosKn,0))+(coalesce(ZatvoreniIznosKnStorno,0)) end))<>0

UNION ALL
select 3 as rbr, U.Id,U.brojdokumenta, u.IznosKunski,U.IznosDevizni,
u.IznosKunski -
(SUM(case when coalesce(u3.ID,0)<>0 then abs(coalesce(v.ZatvoreniIznosKnStorno,0)) else 0 end)+
sum(case when coalesce(u2.id,0)<>0 OR coalesce(i.id,0)<>0 then  coalesce(v.ZatvoreniIznosKn,0) else 0 end))as SaldoKunski,

u.IznosDevizni -
(SUM(case when coalesce(u3.ID,0)<>0 then abs(coalesce(v.ZatvoreniIznosDevStorno,0)) else 0 end)+
sum(case when coalesce(u2.id,0)<>0 OR coalesce(i.id,0)<>0 then  coalesce(v.ZatvoreniIznosDev,0) else 0 end))as SaldoDevizni,
NULL as BrojTemeljnice,
coalesce(k.Devizni,0) AS DevizniKonto, 
coalesce(U.povrat,0) as Povrat
	

from
Uplata U 
join Partner p on (p.Id=u.Partner_Id)
inner join DnevnikRadna d on (d.uplata_id=u.ID and d.aktivan=1 and d.TecRazlikaStavkaId is null)
join TemeljnicaRadna t on (t.ID=d.Temeljnica_Id)
join NalogVrsta n on (n.id=t.NalogVrsta_Id)
left join KontniPlan k on (k.Id=d.Konto_Id)
left join saldakontiveze v on (v.Uplata_Id=U.ID)
left join KnjigaURA u2 on (u2.Id=v.KnjigaUra_Id and u2.Aktivan=1 and u2.IznosRacun>0 )
left join Uplata U3 on  (u3.ID=v.StornoUplataId and u3.aktivan=1) /*uplata koja je stornirana*/
left join KnjigaIRA I on (i.id=v.knjigaira_id and i.aktivan=1  and I.IznosRacun>0)

where U.IznosKunski>=0 and u.aktivan=1 and t.aktivan=1 and  coalesce(u.povrat,0)=0  and  
coalesce(n.temtecajnihrazlika,0)=0  --and d.Valuta_Id=1 and k.Id=1811 and p.Id=2740 
and d.Aktivan=1
group by u.ID, u.Povrat,u.IznosKunski,U.IznosDevizni,U.Povrat,U.brojdokumenta, n.Sifra, t.TemeljnicaBroj, t.Godina, k.Devizni
--having 0-((case when coalesce(u.Povrat,0)=0 then u.IznosKunski else u.IznosKunski end)-
--(SUM(case when coalesce(u3.ID,0)<>0 then abs(coalesce(v.ZatvoreniIznosKnStorno,0)) else 0 end)+
--sum(case when coalesce(u2.id,0)<>0 OR coalesce(i.id,0)<>0 then  coalesce(v.ZatvoreniIznosKn,0) else 0 end)))<>0

union all



select 4 as rbr,U.Id,U.brojdokumenta,  u.IznosKunski,U.IznosDevizni,
(case when coalesce(u.Povrat,0)=1 then -1 else 1 end)*(u.IznosKunski-sum(case when coalesce(u.Povrat,0)=1 then abs(coalesce(v.ZatvoreniIznosKnStorno,0)) else (coalesce(v.ZatvoreniIznosKn,0))+(coalesce(ZatvoreniIznosKnStorno,0)) end)),
(case when coalesce(u.Povrat,0)=1 then -1 else 1 end)*(u.IznosDevizni-sum(case when coalesce(u.Povrat,0)=1 then abs(coalesce(v.ZatvoreniIznosDevStorno,0)) else (coalesce(v.ZatvoreniIznosDev,0))+(coalesce(ZatvoreniIznosDevStorno,0)) end)),
NULL as BrojTemeljnice,
coalesce(k.Devizni,0) AS DevizniKonto,
U.Povrat
from
Uplata U 
join Partner p on (p.Id=u.Partner_Id)
inner join DnevnikRadna d on (d.uplata_id=u.ID and d.aktivan=1 and d.TecRazlikaStavkaId is null)
join TemeljnicaRadna t on (t.ID=d.Temeljnica_Id)
join NalogVrsta n on (n.id=t.NalogVrsta_Id)
left join KontniPlan k on (k.Id=d.Konto_Id)
left join saldakontiveze v on (v.StornoUplataId=U.Id or v.Uplata_Id=U.ID)
left join KnjigaURA u2 on (u2.Id=v.knjigaura_Id  and u2.Aktivan=1 and u2.IznosRacun<0 )
left join Uplata U3 on  (u3.ID=v.Uplata_Id and u3.aktivan=1 and U3.IznosKunski>0) /*uplata koja je stornirana*/
left join KnjigaIRA I on (i.id=v.KnjigaIRa_Id and i.aktivan=1  and I.IznosRacun<0)
where  u.aktivan=1 and t.aktivan=1  and d.Aktivan=1 --and k.Id=1811 and p.Id=2740  and d.Valuta_Id=1
and ((u.IznosKunski<0 and coalesce(u.povrat,0)=0) or (u.IznosKunski>0 and coalesce(u.povrat,0)=1)) and coalesce(n.temtecajnihrazlika,0)=0
group by u.ID, u.Povrat,u.IznosKunski,U.IznosDevizni, U.Povrat,U.brojdokumenta, n.Sifra, t.TemeljnicaBroj, t.Godina, k.Devizni
--having (case when coalesce(u.Povrat,0)=0 THEN -1 ELSE 1 END)*(u.IznosKunski-sum(case when coalesce(u.Povrat,0)=1 then abs(coalesce(v.ZatvoreniIznosKnStorno,0)) else (coalesce(v.ZatvoreniIznosKn,0))+(coalesce(ZatvoreniIznosKnStorno,0)) end))<>0
) Q
)Q2
on U.ID=Q2.ID






Update KnjigaUra set VirtualDMinP = Coalesce((select SUM(Potrazuje) - SUM(Duguje)   from Dnevnik where Aktivan = 1 and KnjigaUra_Id = u.Id),0)  from KnjigaUra u where u.Aktivan = 1 and VirtualDMinP is null
Update KnjigaIra set VirtualDMinP = Coalesce((select   SUM(Duguje) - SUM(Potrazuje)   from Dnevnik where Aktivan = 1 and KnjigaIra_Id = u.Id),0)  from KnjigaIra u where u.Aktivan = 1 and VirtualDMinP is null

	
		
		

		
";
    }
}
