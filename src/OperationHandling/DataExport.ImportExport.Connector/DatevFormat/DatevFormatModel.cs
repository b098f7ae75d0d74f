using CsvHelper;
using CsvHelper.Configuration;
using valmetra.Export.DatevFormat.Attributes;
using valmetra.Export.DatevFormat.Enum.Format;
using valmetra.Export.DatevFormat.Mapping;

namespace valmetra.Export.DatevFormat.Format {
    public class DatevFormat {
        public DatevFormatHeader DatevFormatHeader { get; set; }
        public DatevFormatRow[] DatevFormatRows { get; set; }
        public DatevFormatBuchungsstapel[] DatevFormatBuchungsstapelRows { get; set; }
        public DatevFormatStammdaten[] DatevFormatStammdatenRows { get; set; }
    }
}
