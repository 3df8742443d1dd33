namespace Zalnotec.BelveRen
{
    /// <summary>
    /// The security levels of the rights control, beside its account levels (AccountLevels).
    /// Nothing reads a level from it yet.
    /// </summary>
    public class SecurityLevels
    {
    }
}
