namespace DBUpgrade.ZalnotecDataQueries
{
    public partial class V402
    {
    }
}
