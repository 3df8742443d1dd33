namespace Zalnotec.Properties
{
    /// <summary>
    /// The program's own images. The image files are not part of the program: each is a blank
    /// 16x16 placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap team_16x16 => new Bitmap(16, 16);
        internal static Bitmap team_16x161 => new Bitmap(16, 16);
        internal static Bitmap copy_16x16 => new Bitmap(16, 16);
    }
}
