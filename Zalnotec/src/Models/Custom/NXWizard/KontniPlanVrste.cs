/*
 * Pairs a chart-of-accounts kind, held as an enum value, with its display name.
 */
using Zalnotec.Enums.KontniPlan;

namespace Zalnotec.Models.Custom.NXWizard
{
    public class KontniPlanVrste
    {
        public avaliableKontniPlanEnum Id { get; set; }
        public string Naziv { get; set; }
    }
}
