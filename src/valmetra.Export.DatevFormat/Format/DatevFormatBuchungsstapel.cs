/*
 * Holds one posting row for a DATEV export. Each public property with a DatevFieldHeader attribute
 * forms one column, and the attribute's Name gives the column header. CheckMaxStringValue
 * attributes declare maximum text lengths, but nothing in this class checks them. A few setters
 * validate their input at once and throw, so a bad amount, currency code, exchange rate or
 * document link fails when it is assigned, not later in the export. The grouping and partner data
 * fields next to the columns carry no header attribute.
 */
using CsvHelper.Configuration.Attributes;
using System;
using valmetra.Export.DatevFormat.Attributes;
using valmetra.Export.DatevFormat.Enum.Format;
using valmetra.Export.DatevFormat.Helper;

namespace valmetra.Export.DatevFormat.Format
{
    /// <summary>
    /// The columns come from the attributed properties in declaration order. A property inserted in
    /// the wrong place therefore shifts every later column against the header row.
    /// </summary>
    public class DatevFormatBuchungsstapel : DatevFormatRow
    {
        /// <summary>
        /// Holds the two values RA and RE. These are picked through the BelegTyp field below.
        /// </summary>
        public enum enumBelegType
        {
            RA, RE
        }

        /// <summary>
        /// Typisierung des Groupings als Anleitung für den Aufbau
        /// </summary>
        public enumBelegType BelegTyp;
        /// <summary>
        /// These four name and city values are public fields rather than properties and have no
        /// DatevFieldHeader. Nothing in this class reads or writes them.
        /// </summary>
        public string CustomerName;
        public string CustomerCity;
        public string SupplierName;
        public string SupplierCity;

        // Achtung! Es handelt sich hierbei um die Reihenfolge innerhalb der Objekte! Die Indizierung wird von Datev automatisch vorgenommen!
        // Die Namen der properties müssen denen in den Vorlagen entsprechend, da die Attribute Datev eigentlich die Header beschreiben.
        // Dadurch, dass die Felder und die Header auseinander fallen können, ist eine Spalte ohne Header nicht möglich, da diese dann als skip_header betrachtet wird.

        [DatevFieldHeader(Name = "Umsatz (ohne Soll-/Haben-Kennzeichen)")]
        public decimal Umsatz
        {
            get { return _umsatz; }
            set
            {
                // The amount is always stored unsigned, and its direction goes into
                // SollHabenKennzeichen. Assigning -100 throws ArgumentOutOfRangeException.
                // Assigning 0 is accepted.
                if (value < 0)
                    throw new ArgumentOutOfRangeException();
                _umsatz = value;
            }
        }
        /// <summary>
        /// Starts at 0. A row whose amount is never set therefore reads 0 rather than failing.
        /// </summary>
        private decimal _umsatz;

        [DatevFieldHeader(Name = "Soll-/Haben-Kennzeichen")]
        public SollHabenKennzeichen SollHabenKennzeichen { get; set; }

        [DatevFieldHeader(Name = "WKZ Umsatz")]
        public string Waehrungskennzeichen
        {
            get { return _waehrungskennzeichen; }
            set
            {
                // The code must be exactly three characters: "EUR" passes, while "EU" or "EURO"
                // throw ArgumentOutOfRangeException. A null value throws NullReferenceException
                // from the Length access before this check runs.
                if (value.Length != 3)
                    throw new ArgumentOutOfRangeException();
                _waehrungskennzeichen = value;
            }
        }
        /// <summary>
        /// Stays null until the setter runs, so the getter returns null for a row without an
        /// assigned currency.
        /// </summary>
        private string _waehrungskennzeichen;

        [DatevFieldHeader(Name = "Kurs")]
        public decimal Wechselkurs
        {
            get { return _wechselkurs; }
            set
            {
                // Only an assignment of exactly 0 is rejected; negative rates pass. The check
                // guards assignments only: the backing field starts at 0, so a row where the rate
                // is never set still reads 0.
                if (value == 0)
                    throw new ArgumentOutOfRangeException(); //Pflichtfeld
                _wechselkurs = value;
            }
        }
        private decimal _wechselkurs;

        [DatevFieldHeader(Name = "Basisumsatz")]
        public decimal Basisumsatz { get; set; }

        [DatevFieldHeader(Name = "WKZ Basisumsatz")]
        public string WaehrungskennzeichenBasisumsatz
        {
            get { return _waehrungskennzeichenBasisumsatz; }
            set
            {
                // Uses the same three-character rule as Waehrungskennzeichen, and null throws
                // NullReferenceException here as well.
                if (value.Length != 3)
                    throw new ArgumentOutOfRangeException();
                _waehrungskennzeichenBasisumsatz = value;
            }
        }
        private string _waehrungskennzeichenBasisumsatz;

        /// <summary>
        /// The setter accepts any string, including null. The nine-character limit exists only as
        /// the attribute, so "123456789" and "1234567890" are both stored unchanged.
        /// </summary>
        [DatevFieldHeader(Name = "Konto")]
        [CheckMaxStringValue(9)]
        public string Konto
        {
            get { return mKonto; }
            set { mKonto = value; }
        }
        private string mKonto;

        /// <summary>
        /// Like Konto, this is a plain pass-through to its backing field, with the nine-character
        /// limit only declared.
        /// </summary>
        [DatevFieldHeader(Name = "Gegenkonto (ohne BU-Schlüssel)")]
        [CheckMaxStringValue(9)]
        public string Gegenkonto
        {
            get { return mGegenkonto; }
            set { mGegenkonto = value; }
        }
        private string mGegenkonto;

        /// <summary>
        /// A pass-through property whose four-character limit is declared by the attribute and not
        /// enforced in the setter.
        /// </summary>
        [DatevFieldHeader(Name = "BU-Schlüssel")]
        [CheckMaxStringValue(4)]
        public string BuSchluessel
        {
            get { return mBuSchluessel; }
            set { mBuSchluessel = value; }
        }
        private string mBuSchluessel;

        /// <summary>
        /// A non-nullable DateTime, so an unset document date reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        [DatevFieldHeader(Name = "Belegdatum")]
        public DateTime Belegdatum { get; set; }

        /// <summary>
        /// Unlike the account fields, the two document fields are auto-properties. They keep
        /// whatever is assigned; only the declared limits of 36 and 12 characters distinguish them.
        /// </summary>
        [DatevFieldHeader(Name = "Belegfeld 1")]
        [CheckMaxStringValue(36)]
        public string Belegfeld1 { get; set; }

        [DatevFieldHeader(Name = "Belegfeld 2")]
        [CheckMaxStringValue(12)]
        public string Belegfeld2 { get; set; }


        [DatevFieldHeader(Name = "Skonto")]
        public decimal Skonto { get; set; }


        /// <summary>
        /// Readers always see the cleaned text, because line breaks are removed before the value is
        /// stored.
        /// </summary>
        [DatevFieldHeader(Name = "Buchungstext")]
        [CheckMaxStringValue(60)]
        public string Buchungstext
        {
            get { return _Buchungstext; }
            set
            {
                // Carriage returns and line feeds are removed one after the other with nothing put
                // in their place, so "Miete\r\nMärz" becomes "MieteMärz". Assigning null throws
                // NullReferenceException from Replace.
                _Buchungstext = value.Replace("\n", "");
                _Buchungstext = _Buchungstext.Replace("\r", "");
            }
        }
        private string _Buchungstext;

        /// <summary>
        /// Nullable, so an unset lock reads null and stays distinct from an explicit false.
        /// </summary>
        [DatevFieldHeader(Name = "Postensperre")]
        public bool? Postensperre { get; set; }

        [DatevFieldHeader(Name = "Diverse Adressnummer")]
        [CheckMaxStringValue(9)]
        public string DiverseAdressnummer { get; set; }

        [DatevFieldHeader(Name = "Geschäftspartnerbank")]
        [CheckMaxStringValue(3)]
        public string Geschaeftspartnerbank { get; set; }

        /// <summary>
        /// Holds a nullable enum value, so leaving it unset gives null rather than the enum's first
        /// member.
        /// </summary>
        [DatevFieldHeader(Name = "Sachverhalt")]
        public Sachverhalt? Sachverhalt { get; set; }

        [DatevFieldHeader(Name = "Zinssperre")]
        public bool? Zinssperre { get; set; }

        /// <summary>
        /// The getter returns a built value, not the stored one, so reading the property after
        /// setting it gives back a different string.
        /// </summary>
        [DatevFieldHeader(Name = "Beleglink")]
        public string Beleglink
        {
            get 
            {
                // The prefix is read from DatevHelper at every get, so changing
                // DatevBelegviewerKürzel later changes the output of rows already built.
                var viewer = DatevHelper.DatevBelegviewerKürzel;
                // IsNullOrEmpty is used here, so a null or empty prefix falls back to BEDI. A
                // whitespace-only prefix is used as it stands. With no prefix and a stored id X,
                // the result is BEDI "X" with X in double quotes; with prefix P it is P "X".
                if (string.IsNullOrEmpty(viewer))
                    return (!string.IsNullOrWhiteSpace(_beleglink)) ? $"BEDI \"{_beleglink}\"" : string.Empty;
                return (!string.IsNullOrWhiteSpace(_beleglink)) ? $"{viewer} \"{_beleglink}\"" : string.Empty;
            }
            set 
            {
                // Only the length is checked: exactly 36 characters, or ArgumentException, unlike
                // the ArgumentOutOfRangeException thrown by the other setters. Null throws
                // NullReferenceException.
                if (value.Length != 36)
                    throw new ArgumentException();
                _beleglink = value;
            }
        }
        private string _beleglink;

        /// <summary>
        /// Eight type/content pairs follow. Each type is declared for at most 20 characters and
        /// each content for at most 210.
        /// </summary>
        [DatevFieldHeader(Name = "Beleginfo - Art 1")]
        [CheckMaxStringValue(20)]
        public string BeleginfoArt1 { get; set; }

        [DatevFieldHeader(Name = "Beleginfo - Inhalt 1")]
        [CheckMaxStringValue(210)]
        public string BeleginfoInhalt1 { get; set; }

        [DatevFieldHeader(Name = "Beleginfo - Art 2")]
        [CheckMaxStringValue(20)]
        public string BeleginfoArt2 { get; set; }

        [DatevFieldHeader(Name = "Beleginfo - Inhalt 2")]
        [CheckMaxStringValue(210)]
        public string BeleginfoInhalt2 { get; set; }

        [DatevFieldHeader(Name = "Beleginfo - Art 3")]
        [CheckMaxStringValue(20)]
        public string BeleginfoArt3 { get; set; }

        [DatevFieldHeader(Name = "Beleginfo - Inhalt 3")]
        [CheckMaxStringValue(210)]
        public string BeleginfoInhalt3 { get; set; }

        [DatevFieldHeader(Name = "Beleginfo - Art 4")]
        [CheckMaxStringValue(20)]
        public string BeleginfoArt4 { get; set; }

        [DatevFieldHeader(Name = "Beleginfo - Inhalt 4")]
        [CheckMaxStringValue(210)]
        public string BeleginfoInhalt4 { get; set; }

        [DatevFieldHeader(Name = "Beleginfo - Art 5")]
        [CheckMaxStringValue(20)]
        public string BeleginfoArt5 { get; set; }

        [DatevFieldHeader(Name = "Beleginfo - Inhalt 5")]
        [CheckMaxStringValue(210)]
        public string BeleginfoInhalt5 { get; set; }

        [DatevFieldHeader(Name = "Beleginfo - Art 6")]
        [CheckMaxStringValue(20)]
        public string BeleginfoArt6 { get; set; }

        [DatevFieldHeader(Name = "Beleginfo - Inhalt 6")]
        [CheckMaxStringValue(210)]
        public string BeleginfoInhalt6 { get; set; }

        [DatevFieldHeader(Name = "Beleginfo - Art 7")]
        [CheckMaxStringValue(20)]
        public string BeleginfoArt7 { get; set; }

        [DatevFieldHeader(Name = "Beleginfo - Inhalt 7")]
        [CheckMaxStringValue(210)]
        public string BeleginfoInhalt7 { get; set; }

        [DatevFieldHeader(Name = "Beleginfo - Art 8")]
        [CheckMaxStringValue(20)]
        public string BeleginfoArt8 { get; set; }

        [DatevFieldHeader(Name = "Beleginfo - Inhalt 8")]
        [CheckMaxStringValue(210)]
        public string BeleginfoInhalt8 { get; set; }


        /// <summary>
        /// The two cost-center columns each declare a 36-character limit. Their header texts must
        /// stay exactly as written, because the Name is what appears in the header row.
        /// </summary>
        [DatevFieldHeader(Name = "KOST1 - Kosstenstelle")]
        [CheckMaxStringValue(36)]
        public string Kost1Kostenstelle { get; set; }

        [DatevFieldHeader(Name = "KOST2 - Kosstenstelle")]
        [CheckMaxStringValue(36)]
        public string Kost2Kostenstelle { get; set; }

        /// <summary>
        /// A non-nullable decimal, so an unset quantity reads 0.
        /// </summary>
        [DatevFieldHeader(Name = "KOST-Menge")]
        public decimal KostMenge { get; set; }

        [DatevFieldHeader(Name = "EU-Mitgliedstaat u. USt-IdNr.")]
        [CheckMaxStringValue(15)]
        public string UstIdNr { get; set; }

        /// <summary>
        /// A non-nullable decimal that reads 0 when unset, while AbweichendeVersteuerungsart below
        /// is nullable and reads null.
        /// </summary>
        [DatevFieldHeader(Name = "EU-Steuersatz")]
        public decimal EuSteuersatz { get; set; }

        [DatevFieldHeader(Name = "Abw. Versteuerungsart")]
        public Versteuerungsart? AbweichendeVersteuerungsart { get; set; }

        /// <summary>
        /// This and the following int columns are non-nullable. An unset value reads 0, unlike the
        /// int? columns such as Stueck that can stay null.
        /// </summary>
        [DatevFieldHeader(Name = "Sachverhalt L+L")]
        public int SachverhaltLundL { get; set; }

        [DatevFieldHeader(Name = "Funktionsergänzung L+L")]
        public int FunktionsergaenzungLundL { get; set; }

        [DatevFieldHeader(Name = "BU 49 Hauptfunktionstyp")]
        public int Bu49Hauptfunktionstyp { get; set; }

        [DatevFieldHeader(Name = "BU 49 Hauptfunktionsnummer")]
        public int Bu49Hauptfunktionsnummer { get; set; }

        [DatevFieldHeader(Name = "BU 49 Funktionsergänzung")]
        public int Bu49Funktionsergänzung { get; set; }

        /// <summary>
        /// Twenty type/content pairs follow, with the same 20 and 210 character limits as the
        /// Beleginfo pairs.
        /// </summary>
        [DatevFieldHeader(Name = "Zusatzinformation - Art 1")]
        [CheckMaxStringValue(20)]
        public string ZusatzinformationArt1 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Inhalt 1")]
        [CheckMaxStringValue(210)]
        public string ZusatzinformationInhalt1 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Art 2")]
        [CheckMaxStringValue(20)]
        public string ZusatzinformationArt2 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Inhalt 2")]
        [CheckMaxStringValue(210)]
        public string ZusatzinformationInhalt2 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Art 3")]
        [CheckMaxStringValue(20)]
        public string ZusatzinformationArt3 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Inhalt 3")]
        [CheckMaxStringValue(210)]
        public string ZusatzinformationInhalt3 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Art 4")]
        [CheckMaxStringValue(20)]
        public string ZusatzinformationArt4 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Inhalt 4")]
        [CheckMaxStringValue(210)]
        public string ZusatzinformationInhalt4 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Art 5")]
        [CheckMaxStringValue(20)]
        public string ZusatzinformationArt5 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Inhalt 5")]
        [CheckMaxStringValue(210)]
        public string ZusatzinformationInhalt5 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Art 6")]
        [CheckMaxStringValue(20)]
        public string ZusatzinformationArt6 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Inhalt 6")]
        [CheckMaxStringValue(210)]
        public string ZusatzinformationInhalt6 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Art 7")]
        [CheckMaxStringValue(20)]
        public string ZusatzinformationArt7 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Inhalt 7")]
        [CheckMaxStringValue(210)]
        public string ZusatzinformationInhalt7 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Art 8")]
        [CheckMaxStringValue(20)]
        public string ZusatzinformationArt8 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Inhalt 8")]
        [CheckMaxStringValue(210)]
        public string ZusatzinformationInhalt8 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Art 9")]
        [CheckMaxStringValue(20)]
        public string ZusatzinformationArt9 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Inhalt 9")]
        [CheckMaxStringValue(210)]
        public string ZusatzinformationInhalt9 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Art 10")]
        [CheckMaxStringValue(20)]
        public string ZusatzinformationArt10 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Inhalt 10")]
        [CheckMaxStringValue(210)]
        public string ZusatzinformationInhalt10 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Art 11")]
        [CheckMaxStringValue(20)]
        public string ZusatzinformationArt11 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Inhalt 11")]
        [CheckMaxStringValue(210)]
        public string ZusatzinformationInhalt11 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Art 12")]
        [CheckMaxStringValue(20)]
        public string ZusatzinformationArt12 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Inhalt 12")]
        [CheckMaxStringValue(210)]
        public string ZusatzinformationInhalt12 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Art 13")]
        [CheckMaxStringValue(20)]
        public string ZusatzinformationArt13 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Inhalt 13")]
        [CheckMaxStringValue(210)]
        public string ZusatzinformationInhalt13 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Art 14")]
        [CheckMaxStringValue(20)]
        public string ZusatzinformationArt14 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Inhalt 14")]
        [CheckMaxStringValue(210)]
        public string ZusatzinformationInhalt14 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Art 15")]
        [CheckMaxStringValue(20)]
        public string ZusatzinformationArt15 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Inhalt 15")]
        [CheckMaxStringValue(210)]
        public string ZusatzinformationInhalt15 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Art 16")]
        [CheckMaxStringValue(20)]
        public string ZusatzinformationArt16 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Inhalt 16")]
        [CheckMaxStringValue(210)]
        public string ZusatzinformationInhalt16 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Art 17")]
        [CheckMaxStringValue(20)]
        public string ZusatzinformationArt17 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Inhalt 17")]
        [CheckMaxStringValue(210)]
        public string ZusatzinformationInhalt17 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Art 18")]
        [CheckMaxStringValue(20)]
        public string ZusatzinformationArt18 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Inhalt 18")]
        [CheckMaxStringValue(210)]
        public string ZusatzinformationInhalt18 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Art 19")]
        [CheckMaxStringValue(20)]
        public string ZusatzinformationArt19 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Inhalt 19")]
        [CheckMaxStringValue(210)]
        public string ZusatzinformationInhalt19 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Art 20")]
        [CheckMaxStringValue(20)]
        public string ZusatzinformationArt20 { get; set; }

        [DatevFieldHeader(Name = "Zusatzinformation - Inhalt 20")]
        [CheckMaxStringValue(210)]
        public string ZusatzinformationInhalt20 { get; set; }

        /// <summary>
        /// Nullable, so a missing piece count reads null rather than 0. Gewicht below works the
        /// same way.
        /// </summary>
        [DatevFieldHeader(Name = "Stück")]
        public int? Stueck { get; set; }

        [DatevFieldHeader(Name = "Gewicht")]
        public int? Gewicht { get; set; }

        [DatevFieldHeader(Name = "Zahlweise")]
        public Zahlweise? Zahlweise { get; set; }

        /// <summary>
        /// Declares a ten-character limit; like every CheckMaxStringValue here, the setter itself
        /// accepts longer text.
        /// </summary>
        [DatevFieldHeader(Name = "Forderungsart")]
        [CheckMaxStringValue(10)]
        public string Forderungsart { get; set; }

        /// <summary>
        /// A nullable DateTime, so an unset value reads null rather than a default date.
        /// </summary>
        [DatevFieldHeader(Name = "Veranlagungsjahr")]
        public DateTime? Veranlagungsjahr { get; set; }

        [DatevFieldHeader(Name = "Zugeordnete Fälligkeit")]
        public DateTime? ZugeordneteFaelligkeit { get; set; }

        [DatevFieldHeader(Name = "Skontotyp")]
        public Skontotyp? Skontotyp { get; set; }

        [DatevFieldHeader(Name = "Auftragsnummer")]
        [CheckMaxStringValue(30)]
        public string Auftragsnummer { get; set; }

        [DatevFieldHeader(Name = "Buchungstyp")]
        public Buchungstyp? Buchungstyp { get; set; }

        /// <summary>
        /// The property name and the header text differ here. The column is labelled by the
        /// attribute's Name, so renaming the property does not change the export header.
        /// </summary>
        [DatevFieldHeader(Name = "USt-Schlüssel (Anzahlungen)")]
        public int UstSchluesselSpaetereSchlussrechnung { get; set; }

        /// <summary>
        /// Declares two characters at most, while the plain UstIdNr column above allows 15.
        /// </summary>
        [DatevFieldHeader(Name = "EU-Mitgliedstaat (Anzahlungen)")]
        [CheckMaxStringValue(2)]
        public string EuMitgliedstaatSpaetereSchlussrechnung { get; set; }

        [DatevFieldHeader(Name = "Sachverhalt L+L (Anzahlungen)")]
        public int SachverhaltLundLSpaetereSchlussrechnung { get; set; }

        [DatevFieldHeader(Name = "EU-Steuersatz (Anzahlungen)")]
        public decimal EuSteuersatzSpaetereSchlussrechnung { get; set; }

        /// <summary>
        /// Has no CheckMaxStringValue attribute, unlike Konto and Gegenkonto, so no length limit is
        /// declared for it.
        /// </summary>
        [DatevFieldHeader(Name = "Erlöskonto (Anzahlungen)")]
        public string ErloeskontoSpaetereSchlussrechnung { get; set; }

        /// <summary>
        /// Getter-only, so every row exports the fixed value "SV" and callers cannot change it.
        /// </summary>
        [DatevFieldHeader(Name = "Herkunft-Kz")]
        public string HerkunftKz { get { return "SV"; } }

        /// <summary>
        /// Getter-only and always empty. It exists so that a column with a header sits at this
        /// position, and removing it would move each later column one place forward.
        /// </summary>
        [DatevFieldHeader(Name = "Leerfeld")]
        public string Leerfeld { get { return string.Empty; } }

        [DatevFieldHeader(Name = "KOST-Datum")]
        public DateTime? KostDatum { get; set; }

        [DatevFieldHeader(Name = "SEPA-Mandatsreferenz")]
        [CheckMaxStringValue(35)]
        public string SepaMandatsreferenz { get; set; }

        [DatevFieldHeader(Name = "Skontosperre")]
        public bool? Skontosperre { get; set; }

        /// <summary>
        /// Declares 76 characters at most, the longest limit in this class apart from the
        /// 210-character content fields.
        /// </summary>
        [DatevFieldHeader(Name = "Gesellschaftername")]
        [CheckMaxStringValue(76)]
        public string Gesellschaftername { get; set; }

        /// <summary>
        /// Nullable, so an unset participant number reads null rather than 0.
        /// </summary>
        [DatevFieldHeader(Name = "Beteiligtennummer")]
        public int? Beteiligtennummer { get; set; }

        [DatevFieldHeader(Name = "Identifikationsnummer")]
        [CheckMaxStringValue(11)]
        public string Identifikationsnummer { get; set; }

        [DatevFieldHeader(Name = "Zeichnernummer")]
        [CheckMaxStringValue(20)]
        public string Zeichnernummer { get; set; }

        [DatevFieldHeader(Name = "Postensperre bis")]
        public DateTime? PostensperreBis { get; set; }

        [DatevFieldHeader(Name = "Bezeichnung SoBil-Sachverhalt")]
        [CheckMaxStringValue(30)]
        public string BezeichnungSoBilSachverhalt { get; set; }

        /// <summary>
        /// A non-nullable int that reads 0 when unset.
        /// </summary>
        [DatevFieldHeader(Name = "Kennzeichen SoBil-Buchung")]
        public int KennzeichenSoBilBuchung { get; set; }

        /// <summary>
        /// A non-nullable bool, so every row reads false unless a caller sets it to true.
        /// </summary>
        [DatevFieldHeader(Name = "Festschreibung")]
        public bool Festschreibung { get; set; }

        /// <summary>
        /// The date columns from here on are nullable and read null when unset, unlike Belegdatum.
        /// </summary>
        [DatevFieldHeader(Name = "Leistungsdatum")]
        public DateTime? Leistungsdatum { get; set; }

        [DatevFieldHeader(Name = "Datum Zuord. Steuerperiode")]
        public DateTime? DatumZuordnungSteuerperiode { get; set; }

        [DatevFieldHeader(Name = "Fälligkeit")]
        public DateTime? Fälligkeit { get; set; }

        /// <summary>
        /// A non-nullable int rather than a bool, so an unset value reads 0.
        /// </summary>
        [DatevFieldHeader(Name = "Generalumkehr")]
        public int Generalumkehr { get; set; }

        /// <summary>
        /// A nullable int, so only whole-number rates fit, unlike the decimal EuSteuersatz.
        /// </summary>
        [DatevFieldHeader(Name = "Steuersatz")]
        public int? Steuersatz { get; set; }

        /// <summary>
        /// Has no length attribute and no check in the setter, so any string, including null, is
        /// stored unchanged.
        /// </summary>
        [DatevFieldHeader(Name = "Land")]
        public string Land { get; set; }
    }
}
