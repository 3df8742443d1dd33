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
    }
}
