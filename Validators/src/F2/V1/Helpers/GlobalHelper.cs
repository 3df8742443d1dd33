/*
 * Holds process-wide state for the F2 validators: one nullable rule list per request type, plus
 * three XML namespace strings. Being static, every caller shares the same values.
 */
using System.Collections.Generic;
using Validators.Common.Models;

using ObraRix.Fiskal.F2.V1.Models.eFiskalizacija;
using ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje;

namespace Validators.F2.V1.Helpers
{
    internal static class GlobalHelper
    {
        /// <summary>
        /// Each list stays null until something assigns it, so readers must handle the unset case.
        /// </summary>
        internal static List<Common.Models.ValidationRules<EvidentirajERacunZahtjev>>? EvidencijaERacunaRules { get; set; }
        internal static List<Common.Models.ValidationRules<EvidentirajNaplatuZahtjev>>? EvidencijaNaplateERacunaRules { get; set; }
        internal static List<Common.Models.ValidationRules<EvidentirajOdbijanjeZahtjev>>? EvidencijaOdbijanjeERacunaRules { get; set; }
        internal static List<Common.Models.ValidationRules<EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev>>? EvidencijaIsporukeZaKojuNijeIzdanERacunRules { get; set; }

        /// <summary>
        /// Same namespace as the XmlType attributes on the eFiskalizacija model classes; these
        /// fields are not readonly.
        /// </summary>
        internal static string eFiskalizacijaURI = "http://www.porezna-uprava.gov.hr/fin/2024/types/eFiskalizacija";
        internal static string eIzvjestavanjeURI = "http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje";
        internal static string soapURI = "http://schemas.xmlsoap.org/soap/envelope/";
    }
}
