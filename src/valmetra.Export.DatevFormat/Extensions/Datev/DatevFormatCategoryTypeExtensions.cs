/*
 * Uses reflection to read the integer Version from the DatevFormatVersionAttribute on a
 * DatevFormatCategoryType enum member, returning 0 when there is none.
 */
using valmetra.Export.DatevFormat.Attributes;
using valmetra.Export.DatevFormat.Enum.Format;

namespace valmetra.Export.DatevFormat.Extensions.Datev
{
    public static class DatevFormatCategoryTypeExtensions
    {
        public static int GetDatevFormatCategoryTypeFormatVersion(this DatevFormatCategoryType me)
        {
            // The enum member is found as a field by its name, and its attributes are read without
            // searching inherited ones.
            DatevFormatVersionAttribute[] attributes =
                me.GetType().GetField(me.ToString()).GetCustomAttributes(typeof(DatevFormatVersionAttribute), false) as
                    DatevFormatVersionAttribute[];

            if (attributes == null)
                return 0;

            if (attributes.Length == 0)
                return 0;

            // Multiple uses are not allowed, so at most one attribute exists here.
            DatevFormatVersionAttribute attribute = attributes[0];
            return attribute.Version;
        }
    }
}
