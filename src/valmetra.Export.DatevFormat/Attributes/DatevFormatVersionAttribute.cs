/*
 * Field-only attribute holding an integer Version, which GetDatevFormatCategoryTypeFormatVersion
 * reads back.
 */
using System;

namespace valmetra.Export.DatevFormat.Attributes
{
    [AttributeUsage(AttributeTargets.Field)]
    public class DatevFormatVersionAttribute : Attribute
    {
        public int Version { get; set; }
    }
}
