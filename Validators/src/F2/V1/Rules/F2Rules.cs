/*
 * Declares shared static lists of validation rules, one list per request model type, so every
 * caller reads the same lists.
 */
using System.Collections.Generic;
using Validators.Common.Models;
using ObraRix.Fiskal.F2.V1.Models.eFiskalizacija;
using ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje;

namespace Validators.F2.V1.Rules
{
    internal static partial class F2Rules
    {
        #region eFiskalizacija - Zahtjev

        /// <summary>
        /// Rules for EvidentirajERacunZahtjev; it has no initializer, so it is null until assigned.
        /// </summary>
        internal static List<ValidationRules<EvidentirajERacunZahtjev>> evidencijaERacunaRules;

        #endregion eFiskalizacija - Zahtjev

        #region eIzvjestavanje - Zahtjev

        /// <summary>
        /// Rules for EvidentirajNaplatuZahtjev; it is null until assigned.
        /// </summary>
        internal static List<ValidationRules<EvidentirajNaplatuZahtjev>> evidencijaNaplateERacunaRules;
        /// <summary>
        /// Rules for EvidentirajOdbijanjeZahtjev; it is null until assigned.
        /// </summary>
        internal static List<ValidationRules<EvidentirajOdbijanjeZahtjev>> evidencijaOdbijanjeERacunaRules;
        /// <summary>
        /// Rules for EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev; it is null until assigned.
        /// </summary>
        internal static List<ValidationRules<EvidentirajIsporukuZaKojuNijeIzdanERacunZahtjev>> evidencijaIsporukeZaKojuNijeIzdanERacunRules;
        
        #endregion eIzvjestavanje - Zahtjev
    }
}
