/*
 * Pairs a report parameter's name and value with its runtime type and a visibility flag.
 */
using System;

namespace Zalnotec.Models.Custom.Reports
{

    /// <summary>
    /// Basic report parameter
    /// </summary>
    public class ReportParam
    {
        public string Name { get; set; }

        public Type ParamType { get; set; }

        public object Value { get; set; }

        public bool Visible { get; set; }

        /// <summary>
        /// visible defaults to false, so a parameter is hidden unless the caller passes true.
        /// </summary>
        public ReportParam(string name, Type paramType, object value, bool visible = false)
        {
            Name = name;
            ParamType = paramType;
            Value = value;
            Visible = visible;
        }
    }

}
