/*
 * Report metadata types. ReportParameterInfo describes one report parameter and how its lookup
 * list is sourced: table, display and value members, filter, SQL, a static source or DevExpress
 * dynamic list settings. WebReport carries a stored report with two Base64 string payloads and
 * derives a display title, a full code and an active flag from its raw fields. WebReportLicence
 * ties a report code to a partner OIB and a licence flag, and WebReportLicenceCount holds a single
 * count value.
 */
using System;
using DevExpress.XtraReports.Parameters;

namespace Zalnotec.Models.Custom.Reports
{
    public class ReportParameterInfo
    {
        public string Description { get; set; }
        
        public bool HasLookupSettings { get; set; }

        public string Name { get; set; }

        public string ParamType { get; set; }

        public string SourceName { get; set; }

        public string DisplayMember { get; set; }

        public string ValueMember { get; set; }

        public object Value { get; set; }

        public string CombineWithColumn { get; set; }
        
        public string CombineChar { get; set; }

        public string FilterString { get; set; }

        public string SQL { get; set; }

        public bool Multiselect { get; set; }

        public Type type { get; set; }

        public object StaticDataSource { get; set; }

        public DynamicListLookUpSettings DynamicListLookUpSettings { get; set; }


        /// <summary>
        /// Stores each argument on the matching property, with tableName going to SourceName.
        /// Value, type, StaticDataSource and DynamicListLookUpSettings are not set here and stay
        /// null until assigned. The optional strings default to empty text rather than null.
        /// </summary>
        public ReportParameterInfo(string    name, 
                                   string    description, 
                                   string    paramType, 
                                   string    displayMember, 
                                   string    valueMember, 
                                   string    tableName, 
                                   string    combineWithColumn = "", 
                                   string    combineChar =  "", 
                                   string    filterString = "",
                                   string    sql = "",
                                   bool      mutltiselect = false,
                                   bool      hasLookup = false)
        {


            this.Description             = description;
            this.Name                    = name;
            this.ParamType               = paramType;
            this.SourceName              = tableName;
            this.DisplayMember           = displayMember;
            this.ValueMember             = valueMember;
            this.CombineWithColumn       = combineWithColumn;
            this.CombineChar             = combineChar;
            this.FilterString            = filterString;
            this.SQL                     = sql;
            this.Multiselect             = mutltiselect;
            this.HasLookupSettings       = hasLookup;

        }

        /// <summary>
        /// Only SQL is set, to empty text. Every other string stays null, unlike the full
        /// constructor, which defaults the optional strings to empty text.
        /// </summary>
        public ReportParameterInfo()
        {

            SQL = "";
        }



    }

    public class WebReport
    {
        public int ID {  get; set; }

        public String FileName { get; set; }

        public String CodeApp {  get; set; }

        public String CodeModule {  get; set; }

        public String CodeNr {  get; set; }

        public String SourceName { get; set; }

        public string Base64 {  get; set; }

        public string Base64NetCore { get; set; }

        public string Title { get; set; }
        public string TitleChanged { get; set; }
        /// <summary>
        /// Returns TitleChanged when it is neither null nor empty, otherwise Title. For example,
        /// TitleChanged "" with Title "Sales" gives "Sales". A TitleChanged made only of spaces is
        /// still returned.
        /// </summary>
        public string TitleExp
        {
            get
            {
                if (TitleChanged != null && TitleChanged != "")
                {
                    return TitleChanged;
                }

                return Title;
            }
        }

        public DateTime CreatedDate { get; set; }

        public string CreatedUser { get; set; }

        public string Notes { get; set; }

        public string Size {  get; set; }
        
        public string Custom { get; set; }

        public string Aktivan { get; set; }
        public string Lang { get; set; }
        public int VersionNumber { get; set; }

        public string CodeModuleDescription { get; set; }



        /// <summary>
        /// Joins the three code parts the same way as ReportLite.Sifra, e.g. "A", "FI" and "003"
        /// give "AFI003".
        /// </summary>
        public String CodeExp
        {
            get
            {
                return CodeApp + CodeModule + CodeNr;
            }
        }

        /// <summary>
        /// Aktivan is text, so it is trimmed and lower-cased before the comparison. " True " gives
        /// true, while null, "1" and "yes" all give false.
        /// </summary>
        public bool AktivanExp
        {
            get
            {
                return Aktivan != null && Aktivan.ToLower().Trim() == "true" ? true : false;
            }
        }
    }

    public partial class WebReportLicence
    {
        public int ID { get; set; }
        public String PartnerOIB { get; set; }
        public String Description { get; set; }
        public String Code { get ; set; }
        public String CodeApp { get; set; }
        public String CodeModule { get; set; }
        public String CodeNr { get; set; }
        public bool isLicenced { get; set; }
    }

    public class WebReportLicenceCount
    {
        public int countid { get; set; }
    }
}
