using System.Collections.Generic;

namespace Validators.UBL.V21.Helpers
{
    /// <summary>
    /// Constants and code lists the XML rules compare against.
    /// </summary>
    internal static class RuleHelper
    {
        /// <summary>schemeID of the seller's business identifier (PartyIdentification/ID).</summary>
        internal const string HR_0201 = "0201";

        /// <summary>First character of a Croatian VAT ID ("HR...").</summary>
        internal const char HR = 'H';

        internal const string HRK = "HRK";
        internal const string EUR = "EUR";

        /// <summary>An OIB has 11 digits.</summary>
        internal const int OibLength = 11;

        /// <summary>HR tax category names (cbc:Name) allowed for each VAT category ID.</summary>
        internal static readonly Dictionary<string, List<string>> HrPdvCategories = new Dictionary<string, List<string>>
        {
            { "S", new List<string> { "HR:PDV25", "HR:PDV13", "HR:PDV5" } },
            { "Z", new List<string> { "HR:Z" } },
            { "K", new List<string> { "HR:K" } },
            { "G", new List<string> { "HR:G" } },
            { "AE", new List<string> { "HR:AE" } },
            { "E", new List<string> { "HR:E" } },
            { "O", new List<string> { "HR:O", "HR:N", "HR:POVNAK", "HR:PP", "HR:PPMV" } },
        };

        /// <summary>HR tax category names of amounts not subject to VAT.</summary>
        internal static readonly List<string> HROznakaNePodlijezePDV = new List<string> { "HR:N", "HR:POVNAK", "HR:PP", "HR:PPMV" };

        /// <summary>ISO 3166-1 alpha-2 country codes (plus EL, the VAT prefix of Greece), the prefix of a VAT ID.</summary>
        internal static readonly HashSet<string> countryISOCodes = new HashSet<string>(
            ("AD AE AF AG AI AL AM AO AQ AR AS AT AU AW AX AZ BA BB BD BE BF BG BH BI BJ BL BM BN BO BQ BR BS BT BV BW BY BZ " +
             "CA CC CD CF CG CH CI CK CL CM CN CO CR CU CV CW CX CY CZ DE DJ DK DM DO DZ EC EE EG EH EL ER ES ET FI FJ FK FM FO FR " +
             "GA GB GD GE GF GG GH GI GL GM GN GP GQ GR GS GT GU GW GY HK HM HN HR HT HU ID IE IL IM IN IO IQ IR IS IT JE JM JO JP " +
             "KE KG KH KI KM KN KP KR KW KY KZ LA LB LC LI LK LR LS LT LU LV LY MA MC MD ME MF MG MH MK ML MM MN MO MP MQ MR MS MT " +
             "MU MV MW MX MY MZ NA NC NE NF NG NI NL NO NP NR NU NZ OM PA PE PF PG PH PK PL PM PN PR PS PT PW PY QA RE RO RS RU RW " +
             "SA SB SC SD SE SG SH SI SJ SK SL SM SN SO SR SS ST SV SX SY SZ TC TD TF TG TH TJ TK TL TM TN TO TR TT TV TW TZ UA UG " +
             "UM US UY UZ VA VC VE VG VI VN VU WF WS YE YT ZA ZM ZW").Split(' '));
    }
}
