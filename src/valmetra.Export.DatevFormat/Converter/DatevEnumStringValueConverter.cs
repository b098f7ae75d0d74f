/*
 * Writes an enum member as the text stored in the StringValueAttribute on that member, which it
 * reads by reflection; null input and members without the attribute both give an empty field.
 */
using System;
using System.Reflection;
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;
using valmetra.Export.DatevFormat.Attributes;
using valmetra.Export.DatevFormat.Enum.Format;

namespace valmetra.Export.DatevFormat.Converter {
    public class DatevEnumStringValueConverter : DefaultTypeConverter {
        public override string ConvertToString(object value, IWriterRow row, MemberMapData memberMapData) {
            if (value == null) {
                return string.Empty;
            }

            // Finds the enum's field named by the member's ToString text and reads only attributes
            // declared directly on it, because false means inherited attributes are not searched.
            var customAttributes = value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(StringValueAttribute), false) as StringValueAttribute[];

            if (customAttributes == null || customAttributes.Length == 0) {
                return "";
            }

            // If several attributes are present, only the first one's text is written.
            var attribute = customAttributes[0];
            return attribute.Value;
        }
    }
}
