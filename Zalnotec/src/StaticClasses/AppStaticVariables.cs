namespace Zalnotec.StaticClasses
{
    /// <summary>
    /// Fixed values shared by forms: grid layout identifiers (mxUID) and the share of the screen
    /// that a pop-up window takes.
    /// </summary>
    public static class AppStaticVariables
    {
        public const string VwLijecnickiPregledi = "554887b1-0855-4593-ae8e-30e65f256462";

        public const double SCREEN_SIZE_WIDTH = 0.8;

        public const double SCREEN_SIZE_HEIGHT = 0.8;
    }
}
