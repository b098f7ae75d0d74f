/*
 * Category numbers 21 and 16 written in the header; each member's DatevFormatVersion attribute
 * gives the format version that follows them there.
 */
using valmetra.Export.DatevFormat.Attributes;

namespace valmetra.Export.DatevFormat.Enum.Format
{
    public enum DatevFormatCategoryType
    {
        [DatevFormatVersion(Version = 9)]
        Buchungsstapel = 21,

        [DatevFormatVersion(Version = 5)]
        DebitorenKreditoren = 16
    }
}
