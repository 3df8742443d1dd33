/*
 * Adds the FINSLD010-001 header text row only when no row with that KodTeksta exists, so reruns
 * insert no duplicate.
 */
using System.Linq;

namespace DBUpgrade.ZalnotecDataQueries
{
    public class V366
    {
        public const string query = @"

if not exists( select KodTeksta from TekstoviZaglavlje where KodTeksta='FINSLD010-001') 
begin
INSERT INTO TekstoviZaglavlje (KodTeksta, Opis)
VALUES ('FINSLD010-001','Opomena: Pečat (slika)')
end

";
    }
}
