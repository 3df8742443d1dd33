/*
 * Holds one country row: an id, a name and a display name, and its ISO 3166-1 two-letter,
 * three-letter and numeric codes.
 */
using System;

namespace Zalnotec.Models.Custom.NXWizard
{
    public class Country
    {
        public String ID { get; set; }
        public String Name { get; set; }
        public String NiceName { get; set; }
        public String ISO_3166_1_2 { get; set; }    
        public String ISO_3166_1_3 { get; set; }
        public String ISO_3166_1_N { get; set; }

    }

}
