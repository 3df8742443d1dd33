using System;

namespace Zalnotec.MainForms.Administration.FirstRunWizardHelpers.Scripts
{
    class DataScript
    {
        internal static string OIB;
        /// <summary>
        /// Switches to master first, since CREATE DATABASE runs against the server.
        /// </summary>
        internal static string query2(string OIB)
        {
            // Doubling "]" keeps the value inside the bracketed identifier; null yields
            // "ZalnotecData" alone.
            string safeOIB = OIB?.Replace("]", "]]");
            return $@"USE [master]
			CREATE DATABASE [ZalnotecData{safeOIB}]";
        }
    }
}
