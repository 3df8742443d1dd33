namespace Zalnotec.Models.ZalnotecData.Custom
{
    public class KadDjelatnikGeneral
    {
        /// <summary>
        /// Both parts start as new instances, so callers never see them null unless they assign
        /// null.
        /// </summary>
        public KadDjelatnik kadDjelatnik { get; set; } = new KadDjelatnik();
        public KadDjelatnikOsnovno kadDjelatnikOsnovno { get; set; } = new KadDjelatnikOsnovno();
        /// <summary>
        /// The current basic-data row's type, loaded with the list: the row's own type navigation
        /// cannot be read once the list's context is disposed.
        /// </summary>
        public KadDjelatnikTip kadDjelatnikTip { get; set; }
    }
}
