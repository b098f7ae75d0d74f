/*
 * Holds the values of a DATEV export header row. The format identifiers ("EXTF", version 700,
 * source "W4") are fixed read-only properties. Callers set metadata such as adviser and client
 * numbers, fiscal-year start, batch date range and account-number length, and there are several
 * placeholder fields. String properties marked with CheckMaxStringValue are only shortened when
 * the inherited CheckFieldLengths runs, so that call must come after the assignments for the
 * limits to take effect.
 */
using System;
using valmetra.Export.DatevFormat.Attributes;
using valmetra.Export.DatevFormat.Enum.Format;
using valmetra.Export.DatevFormat.Extensions.Datev;

namespace valmetra.Export.DatevFormat.Format
{
    public class DatevFormatHeader : DatevFormatRow
    {
        public string DatevFormatKz => "EXTF";
        public int DatevFormatVersion => 700;

        public DatevFormatCategoryType DatevFormatCategoryType { get; set; }
        public DatevFormatCategoryName DatevFormatCategoryName { get; set; }

        /// <summary>
        /// Derived from the current category type on each read through the extension method, so it
        /// follows any reassignment of DatevFormatCategoryType.
        /// </summary>
        public int DatevFormatCategoryTypeVersion =>
            DatevFormatCategoryType.GetDatevFormatCategoryTypeFormatVersion();

        /// <summary>
        /// Evaluated anew on every read, so two reads during one export can give different times.
        /// </summary>
        public DateTime CreatedOn => DateTime.Now;
        public DateTime ImportedOn { get; set; }
        public string FileSource => "W4";

        /// <summary>
        /// Longer names are cut to 25 characters by CheckFieldLengths rather than rejected here.
        /// </summary>
        [CheckMaxStringValue(25)]
        public string ExportBenutzerName { get; set; }

        public string ImportBenutzerName { get; }

        public string Beraternummer { get; set; }
        public string Mandantnummer { get; set; }

        public DateTime Wirschaftsjahresbeginn { get; set; }

        /// <summary>
        /// Starts at 0, a value the setter would reject, so the getter returns 0 until a valid
        /// length is assigned.
        /// </summary>
        private int _sachkontennummernlaenge;

        public int Sachkontennummernlaenge
        {
            get => _sachkontennummernlaenge;
            set
            {
                // Accepts 4 through 8 inclusive; assigning 3 or 9 throws and leaves the stored
                // length unchanged.
                if (value < 4 || value > 8)
                    throw new ArgumentOutOfRangeException();

                _sachkontennummernlaenge = value;
            }
        }

        public DateTime BuchungsstapelDatumVon { get; set; }
        public DateTime BuchungsstapelDatumBis { get; set; }

        [CheckMaxStringValue(30)]
        public string NameBuchungsstapel { get; set; }

        [CheckMaxStringValue(2)]
        public string ExportBenutzerKuerzel { get; set; }

        public BuchungsType? BuchungsType { get; set; }
        public Rechnungslegungszweck? Rechnungslegungszweck { get; set; }
        public bool Festschreibung { get; set; }

        [CheckMaxStringValue(3)]
        public string Waehrungskennzeichen { get; set; }

        public string EmptyField1 { get; set; }
        public string Derivatskennzeichen { get; set; }
        public string EmptyField2 { get; set; }
        public string EmptyField3 { get; set; }
        public string Skr { get; set; }
        public int BranchenloesungsId { get; set; }
        public string EmptyField4 { get; set; }
        public string EmptyField5 { get; set; }

        [CheckMaxStringValue(16)]
        public string Verarbeitungskennzeichen { get; set; }
    }
}
