namespace DBUpgrade.ZalnotecDataQueries
{
    public class V297
    {
        /// <summary>
        /// Adds a nullable EPoslovanjeAPI flag to eracun_podesavanje; existing rows stay NULL.
        /// </summary>
        public const string query = @"ALTER  TABLE eracun_podesavanje ADD EPoslovanjeAPI bit null                 
";

    }
}
