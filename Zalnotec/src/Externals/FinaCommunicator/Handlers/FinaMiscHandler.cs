namespace Zalnotec.Externals.FinaCommunicator.Handlers
{
    internal static class FinaMiscHandler
    {
        #region Private methods

        /// <summary>
        /// Parses or fetches X from C:HR99:X.
        /// If non compatible format is supplied , will return null.
        /// </summary>
        /// <param name="input">String that follows IDNTPLA naming cheme.</param>
        /// <returns>The X portion from C:HR99:X naming scheme.</returns>
        internal static string ParseHRBussinesUnit(string input)
        {
            // Only input containing ":HR99:" is parsed; anything else gives null.
            if (input.Contains(":HR99:"))
            {
                var identifierParts = input.Split(':');

                // Takes the text after the last colon, so "C:HR99:X" gives "X".
                return identifierParts[identifierParts.Length - 1];
            }
            else
            {
                return null;
            }
        }

        #endregion Private methods
    }
}
