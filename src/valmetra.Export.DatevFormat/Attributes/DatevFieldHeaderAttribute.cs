/*
 * Attribute holding a header Name; it can be placed on any code element.
 */
using System;

namespace valmetra.Export.DatevFormat.Attributes
{
    [AttributeUsage(AttributeTargets.All)]
    public class DatevFieldHeaderAttribute : Attribute
    {
        public string Name { get; set; }
    }
}
