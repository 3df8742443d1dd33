namespace Zalnotec.BelveRen
{
    /// <summary>
    /// A special case of rights for one account level: when the caller of CheckAccess passes it,
    /// its Access, Read and Write flags are used instead of the stored rights of that level.
    /// </summary>
    public class DynamicRightsClass
    {
        public AccountLevelsEnum RazinaSifra { get; set; }
        public bool Access { get; set; }
        public bool Read { get; set; }
        public bool Write { get; set; }
    }
}
