/*
 * Adds nullable flags to KontniPlan and Partner; existing rows stay NULL, and new inserts get 0.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V350
    {
        public const string query = @"
            ALTER TABLE [KontniPlan] ADD [isVrijednostUTransparentnost] [bit] NULL DEFAULT 0
            ALTER TABLE Partner ADD [IsObrt] [bit] NULL DEFAULT 0
            ";
    }
}
