using System;
using System.Collections.Generic;

namespace Zalnotec.Handlers {
    public static class MiscHandler {
        /// <summary>
        /// Returns true for an empty list. Each selected value is checked through its ToString
        /// text, so any type whose text parses as an int passes.
        /// </summary>
        public static bool CheckIfAllValuesAreIntegers<T>(List<T> lista, Func<T, object> selector) {
            foreach (var item in lista) {
                var selectedValue = selector(item);
                // Leading zeros are trimmed before parsing, so "007" passes; "0" trims to an empty
                // string, which is parsed as zero.
                var text = selectedValue?.ToString().TrimStart('0');
                if (selectedValue == null || !int.TryParse(text.Length == 0 ? "0" : text, out _)) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Normalizes strings like "Name Surname - Name Surname" -> "Name Surname".
        /// If the input contains " - " and both sides are identical (case-insensitive), returns the left side.
        /// </summary>
        public static string NormalizeDuplicateString(string input) {
            try {
                if (string.IsNullOrWhiteSpace(input)) return input;

                // Only the first " - " splits the text, so "A - B - A" compares "A" with "B - A".
                int sepIndex = input.IndexOf(" - ");
                if (sepIndex < 0) return input;

                string left = input.Substring(0, sepIndex).Trim();
                string right = input.Substring(sepIndex + " - ".Length).Trim();

                if (string.Equals(left, right, StringComparison.OrdinalIgnoreCase)) {
                    return left;
                }

                return input;
            } catch {
                return input;
            }
        }

    }
}
