/*
 * Builds a list of (integer value, display text) pairs for an enum's values, skipping any the
 * caller excludes. The display text is the value's DescriptionAttribute text, or its name when it
 * has none.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Zalnotec.Handlers
{
    public class EnumHandler
    {
        public static List<KeyValuePair<int, string>> GetEnumDescriptionList<TEnum>(IEnumerable<TEnum> excludedValues = null) where TEnum : struct, Enum
        {
            // A null exclusion list excludes nothing. Repeated exclusions are harmless because the
            // values go into a set.
            var excludedSet = excludedValues != null
                ? new HashSet<TEnum>(excludedValues)
                : new HashSet<TEnum>();
            
            return Enum.GetValues(typeof(TEnum))
                       .Cast<TEnum>()
                       .Where(enumValue => !excludedSet.Contains(enumValue))
                       .Select(enumValue => new KeyValuePair<int, string>(
                           Convert.ToInt32(enumValue),
                           GetEnumDescription(enumValue)
                       ))
                       .ToList();
        }

        private static string GetEnumDescription<TEnum>(TEnum enumValue)
        {
            DescriptionAttribute descriptionAttribute = (DescriptionAttribute)Attribute.GetCustomAttribute(enumValue.GetType().GetField(enumValue.ToString()), typeof(DescriptionAttribute));
            return descriptionAttribute != null ? descriptionAttribute.Description : enumValue.ToString();
        }
    }
}
