/*
 * Field-only attribute that attaches a string Value to the field it marks.
 */
using System;

namespace valmetra.Export.DatevFormat.Attributes
{
    [AttributeUsage(AttributeTargets.Field)]
    public class StringValueAttribute : Attribute
    {
        public string Value { get; set; }
    }
}
