/*
 * Marks a property with a maximum string length, given once to the constructor and readable
 * afterwards through MaxLength.
 */
using System;

namespace valmetra.Export.DatevFormat.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class CheckMaxStringValueAttribute : Attribute
    {
        public CheckMaxStringValueAttribute(int maxLength)
        {
            MaxLength = maxLength;
        }

        public int MaxLength { get; }
    }
}
