/*
 * Filters FontAwesome IconChar values by a case-insensitive substring match on their enum names,
 * returning them as an array.
 */
using System;
using System.Linq;
using FontAwesome.Sharp;

namespace POS.Controls
{
    public static class IconCharHelper
    {
        public static IconChar[] SearchIcons(string query)
        {
            // A null or empty query returns every IconChar value, but a whitespace-only query is
            // still matched as text.
            if (string.IsNullOrEmpty(query))
                return Enum.GetValues(typeof(IconChar)).Cast<IconChar>().ToArray();

            // Case-insensitive search in IconChar names
            query = query.ToLowerInvariant();
            return Enum.GetNames(typeof(IconChar))
                .Where(name => name.ToLowerInvariant().Contains(query))
                .Select(name => (IconChar)Enum.Parse(typeof(IconChar), name))
                .ToArray();
        }
    }
}
