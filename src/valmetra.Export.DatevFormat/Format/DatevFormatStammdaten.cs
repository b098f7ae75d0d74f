/*
 * Holds one master-data row of the export format: account, addressee names, correspondence and
 * invoice addresses, contact data, ten bank connections, payment and dunning terms, SEPA mandate
 * references and deadline settings. Each exported property carries a DatevFieldHeader with its
 * column caption and, for strings, a CheckMaxStringValue with a character limit. Callers fill the
 * settable properties. Two values are computed on every read: Adressatentyp comes from which of
 * the three name fields is non-null, and AnzeigeMatchcode joins those names with the city.
 * Nullable value types keep an unset value apart from zero or false, while plain int, decimal and
 * the Kontoauszug enum fall back to their zero value.
 */
using System;
using valmetra.Export.DatevFormat.Attributes;
using valmetra.Export.DatevFormat.Enum.Format;

namespace valmetra.Export.DatevFormat.Format
{
    /// <summary>
    /// Plain settable properties with no constructor of its own. The only logic is the two private
    /// getters at the end, and both read the name and city properties without changing anything.
    /// </summary>
    public class DatevFormatStammdaten : DatevFormatRow
    {

        /// <summary>
        /// The account number is text, not a number, with a nine-character limit.
        /// VerknuepftesOposKonto further down carries the same limit.
        /// </summary>
        [DatevFieldHeader(Name = "Konto")]
        [CheckMaxStringValue(9)]
        public string Konto { get; set; }

        /// <summary>
        /// Company name. When it is non-null it wins in GetAdressatentyp with "2", even if the
        /// person name or the unspecified name is also set, and it comes first in AnzeigeMatchcode.
        /// </summary>
        [DatevFieldHeader(Name = "Name (Adressatentyp)")]
        [CheckMaxStringValue(50)]
        public string AdressatUnternehmen { get; set; }

        /// <summary>
        /// Neither the type derivation nor the match code reads this property. Only the three
        /// Adressat name properties take part there.
        /// </summary>
        [DatevFieldHeader(Name = "Unternehmensgegenstand")]
        [CheckMaxStringValue(50)]
        public string Unternehmensgegenstand { get; set; }


        /// <summary>
        /// Surname of a natural person. It is checked second in GetAdressatentyp, so it yields "1"
        /// only while AdressatUnternehmen is null. Its limit is 30, not the 50 of the company and
        /// unspecified names.
        /// </summary>
        [DatevFieldHeader(Name = "Name (Adressatentyp natürl. Person)")]
        [CheckMaxStringValue(30)]
        public string AdressatNatuerlichePerson { get; set; }


        /// <summary>
        /// The first name feeds neither AnzeigeMatchcode nor the addressee type; only the surname
        /// above does.
        /// </summary>
        [DatevFieldHeader(Name = "Vorname (Adressatentyp natürl. Person)")]
        [CheckMaxStringValue(30)]
        public string AdressatNatuerlichePersonVorname { get; set; }

        /// <summary>
        /// Name with no addressee type given. It is checked last, so it yields "0" only when both
        /// other name properties are null.
        /// </summary>
        [DatevFieldHeader(Name = "Name (Adressatentyp keine Angabe)")]
        [CheckMaxStringValue(50)]
        public string AdressatKeineAngabe { get; set; }

        /// <summary>
        /// Read-only and recomputed on each access, so it always follows the current name values
        /// and cannot be set. Every possible result ("0", "1", "2" or empty) fits the one-character
        /// limit.
        /// </summary>
        [DatevFieldHeader(Name = "Adressenatentyp")]
        [CheckMaxStringValue(1)]
        public string Adressatentyp
        {
            get { return GetAdressatentyp(); }
        }

        [DatevFieldHeader(Name = "Kurzbezeichnung")]
        [CheckMaxStringValue(15)]
        public string Kurzbezeichnung { get; set; }


        /// <summary>
        /// The country fields here, Land and each Länderkennzeichen all share a two-character
        /// limit. EuUstIdNr below allows thirteen.
        /// </summary>
        [DatevFieldHeader(Name = "EU-Mitgliedstaat")]
        [CheckMaxStringValue(2)]
        public string EuMitgliedstaat { get; set; }


        [DatevFieldHeader(Name = "EU-USt-IdNr.")]
        [CheckMaxStringValue(13)]
        public string EuUstIdNr { get; set; }

        /// <summary>
        /// Salutation and name parts for the addressee. Each has its own limit, from 14 for
        /// Namensvorsatz up to 30 for Anrede.
        /// </summary>
        [DatevFieldHeader(Name = "Anrede")]
        [CheckMaxStringValue(30)]
        public string Anrede { get; set; }

        [DatevFieldHeader(Name = "Titel/Akad. Grad")]
        [CheckMaxStringValue(25)]
        public string TitelAkademischerGrad { get; set; }

        [DatevFieldHeader(Name = "Adelstitel")]
        [CheckMaxStringValue(15)]
        public string Adelstitel { get; set; }

        [DatevFieldHeader(Name = "Namensvorsatz")]
        [CheckMaxStringValue(14)]
        public string Namensvorsatz { get; set; }

        /// <summary>
        /// Nullable enum, so an address kind that was never set stays null instead of taking the
        /// enum's zero value. The invoice block has its own AdressartRechnungsadresse.
        /// </summary>
        [DatevFieldHeader(Name = "Adressart")]
        public Adressart? Adressart { get; set; }


        /// <summary>
        /// Correspondence address columns. The same fields reappear with the suffix
        /// Rechnungsadresse for the invoice address further down, with identical limits, so a limit
        /// change here usually belongs there too.
        /// </summary>
        [DatevFieldHeader(Name = "Straße")]
        [CheckMaxStringValue(36)]
        public string Strasse { get; set; }


        [DatevFieldHeader(Name = "Postfach")]
        [CheckMaxStringValue(10)]
        public string Postfach { get; set; }


        [DatevFieldHeader(Name = "Postleitzahl")]
        [CheckMaxStringValue(10)]
        public string Postleitzahl { get; set; }


        /// <summary>
        /// Besides its own column, this city feeds AnzeigeMatchcode. It is appended after a comma
        /// and a space whenever it holds something other than whitespace.
        /// </summary>
        [DatevFieldHeader(Name = "Ort")]
        [CheckMaxStringValue(30)]
        public string Ort { get; set; }


        [DatevFieldHeader(Name = "Land")]
        [CheckMaxStringValue(2)]
        public string Land { get; set; }


        [DatevFieldHeader(Name = "Versandzusatz")]
        [CheckMaxStringValue(50)]
        public string Versandzusatz { get; set; }


        [DatevFieldHeader(Name = "Adresszusatz")]
        [CheckMaxStringValue(36)]
        public string Adresszusatz { get; set; }


        /// <summary>
        /// The differing salutation sits after the address lines here. In the invoice block the
        /// matching field comes first, before Adressart.
        /// </summary>
        [DatevFieldHeader(Name = "Abweichende Anrede")]
        [CheckMaxStringValue(30)]
        public string AbweichendeAnrede { get; set; }


        [DatevFieldHeader(Name = "Abw. Zustellbezeichnung 1")]
        [CheckMaxStringValue(50)]
        public string AbweichendeZustellbezeichnung1 { get; set; }

        [DatevFieldHeader(Name = "Abw. Zustellbezeichnung 2")]
        [CheckMaxStringValue(36)]
        public string AbweichendeZustellbezeichnung2 { get; set; }

        /// <summary>
        /// Nullable flag: null leaves the column unset rather than false. The invoice address block
        /// has no counterpart to this flag.
        /// </summary>
        [DatevFieldHeader(Name = "Kennz. Korrespondenzadresse")]
        public bool? KennzeichnungKorrespondenzadresse { get; set; }

        /// <summary>
        /// Validity range of the correspondence address. Both ends are optional, and this class
        /// stores each date on its own without relating the two.
        /// </summary>
        [DatevFieldHeader(Name = "Adresse Gültig von")]
        public DateTime? AdresseGueltigVon { get; set; }

        [DatevFieldHeader(Name = "Adresse Gültig bis")]
        public DateTime? AdresseGueltigBis { get; set; }

        /// <summary>
        /// Contact channels come in pairs of a value (limit 60) followed by its remark (limit 40),
        /// for phone, management phone, e-mail, internet, fax and other.
        /// </summary>
        [DatevFieldHeader(Name = "Telefon")]
        [CheckMaxStringValue(60)]
        public string Telefon { get; set; }

        [DatevFieldHeader(Name = "Bemerkung (Telefon)")]
        [CheckMaxStringValue(40)]
        public string BemerkungTelefon { get; set; }

        [DatevFieldHeader(Name = "Telefon Geschäftsleitung")]
        [CheckMaxStringValue(60)]
        public string TelefonGeschaeftsleitung { get; set; }



        [DatevFieldHeader(Name = "Bemerkung (Telefon GL)")]
        [CheckMaxStringValue(40)]
        public string BemerkungTelefonGl { get; set; }

        [DatevFieldHeader(Name = "E-Mail")]
        [CheckMaxStringValue(60)]
        public string Email { get; set; }

        [DatevFieldHeader(Name = "Bemerkung (E-Mail)")]
        [CheckMaxStringValue(40)]
        public string BemerkungEmail { get; set; }


        [DatevFieldHeader(Name = "Internet")]
        [CheckMaxStringValue(60)]
        public string Internet { get; set; }


        [DatevFieldHeader(Name = "Bemerkung (Internet)")]
        [CheckMaxStringValue(40)]
        public string BemerkungInternet { get; set; }


        [DatevFieldHeader(Name = "Fax")]
        [CheckMaxStringValue(60)]
        public string Fax { get; set; }

        [DatevFieldHeader(Name = "Bemerkung (Fax)")]
        [CheckMaxStringValue(40)]
        public string BemerkungFax { get; set; }

        [DatevFieldHeader(Name = "Sonstige")]
        [CheckMaxStringValue(60)]
        public string Sonstige { get; set; }

        [DatevFieldHeader(Name = "Bemerkung (Sonstige)")]
        [CheckMaxStringValue(40)]
        public string BemerkungSonstige { get; set; }


        /// <summary>
        /// First of ten bank connection blocks. Each block has the same eleven columns in the same
        /// order: bank code (8), bank name (30), account number (10), country code (2), IBAN (34),
        /// a Leerfeld filler, SWIFT code (11), differing holder (70), main-connection flag, and a
        /// from/to validity range.
        /// </summary>
        [DatevFieldHeader(Name = "Bankleitzahl 1")]
        [CheckMaxStringValue(8)]
        public string Bankleitzahl1 { get; set; }

        [DatevFieldHeader(Name = "Bankbezeichnung 1")]
        [CheckMaxStringValue(30)]
        public string Bankbezeichnung1 { get; set; }


        [DatevFieldHeader(Name = "Bankkonto-Nummer 1")]
        [CheckMaxStringValue(10)]
        public string Bankkontonummer1 { get; set; }

        [DatevFieldHeader(Name = "Länderkennzeichen 1")]
        [CheckMaxStringValue(2)]
        public string Laenderkennzeichen1 { get; set; }

        [DatevFieldHeader(Name = "IBAN-Nr. 1")]
        [CheckMaxStringValue(34)]
        public string IbanNr1 { get; set; }
        /// <summary>
        /// Getter-only filler column that always returns an empty string and cannot be assigned, so
        /// it only holds its place between IBAN and SWIFT code. The number in a Leerfeld name is a
        /// running counter, not the bank block number.
        /// </summary>
        [DatevFieldHeader(Name = "Leerfeld")]
        public string Leerfeld1 { get { return string.Empty; } }


        [DatevFieldHeader(Name = "SWIFT-Code 1")]
        [CheckMaxStringValue(11)]
        public string SwiftCode1 { get; set; }

        [DatevFieldHeader(Name = "Abw. Kontoinhaber 1")]
        [CheckMaxStringValue(70)]
        public string AbweichenderKontoinhaber1 { get; set; }

        /// <summary>
        /// Nullable, so a connection without a stated main flag stays null rather than false. The
        /// ten blocks are independent properties, and nothing here limits how many of them are
        /// flagged.
        /// </summary>
        [DatevFieldHeader(Name = "Kennz. Hauptbankverb. 1")]
        public bool? KennzeichenHauptbankverbindung1 { get; set; }

        /// <summary>
        /// Validity range of bank connection 1. Like the address range, both ends are optional
        /// DateTime values that are stored without any cross-check.
        /// </summary>
        [DatevFieldHeader(Name = "Bankverb. 1 Gültig von")]
        public DateTime? Bankverbindung1GueltigVon { get; set; }

        [DatevFieldHeader(Name = "Bankverb. 1 Gültig bis")]
        public DateTime? Bankverbindung1GueltigBis { get; set; }

        /// <summary>
        /// Block 2 repeats the columns, order and limits of block 1. The same holds for blocks 3 to
        /// 10.
        /// </summary>
        [DatevFieldHeader(Name = "Bankleitzahl 2")]
        [CheckMaxStringValue(8)]
        public string Bankleitzahl2 { get; set; }

        [DatevFieldHeader(Name = "Bankbezeichnung 2")]
        [CheckMaxStringValue(30)]
        public string Bankbezeichnung2 { get; set; }

        [DatevFieldHeader(Name = "Bankkonto-Nummer 2")]
        [CheckMaxStringValue(10)]
        public string Bankkontonummer2 { get; set; }

        [DatevFieldHeader(Name = "Länderkennzeichen 2")]
        [CheckMaxStringValue(2)]
        public string Laenderkennzeichen2 { get; set; }

        [DatevFieldHeader(Name = "IBAN-Nr. 2")]
        [CheckMaxStringValue(34)]
        public string IbanNr2 { get; set; }
        /// <summary>
        /// Filler inside bank block 2; it always returns an empty string.
        /// </summary>
        [DatevFieldHeader(Name = "Leerfeld")]
        public string Leerfeld2 { get { return string.Empty; } }

        [DatevFieldHeader(Name = "SWIFT-Code 2")]
        [CheckMaxStringValue(11)]
        public string SwiftCode2 { get; set; }

        [DatevFieldHeader(Name = "Abw. Kontoinhaber 2")]
        [CheckMaxStringValue(70)]
        public string AbweichenderKontoinhaber2 { get; set; }

        [DatevFieldHeader(Name = "Kennz. Hauptbankverb. 2")]
        public bool? KennzeichenHauptbankverbindung2 { get; set; }

        [DatevFieldHeader(Name = "Bankverb. 2 Gültig von")]
        public DateTime? Bankverbindung2GueltigVon { get; set; }

        [DatevFieldHeader(Name = "Bankverb. 2 Gültig bis")]
        public DateTime? Bankverbindung2GueltigBis { get; set; }

        /// <summary>
        /// Bank block 3, same layout as block 1.
        /// </summary>
        [DatevFieldHeader(Name = "Bankleitzahl 3")]
        [CheckMaxStringValue(8)]
        public string Bankleitzahl3 { get; set; }

        [DatevFieldHeader(Name = "Bankbezeichnung 3")]
        [CheckMaxStringValue(30)]
        public string Bankbezeichnung3 { get; set; }

        [DatevFieldHeader(Name = "Bankkonto-Nummer 3")]
        [CheckMaxStringValue(10)]
        public string Bankkontonummer3 { get; set; }

        [DatevFieldHeader(Name = "Länderkennzeichen 3")]
        [CheckMaxStringValue(2)]
        public string Laenderkennzeichen3 { get; set; }

        [DatevFieldHeader(Name = "IBAN-Nr. 3")]
        [CheckMaxStringValue(34)]
        public string IbanNr3 { get; set; }
        [DatevFieldHeader(Name = "Leerfeld")]
        public string Leerfeld3 { get { return string.Empty; } }

        [DatevFieldHeader(Name = "SWIFT-Code 3")]
        [CheckMaxStringValue(11)]
        public string SwiftCode3 { get; set; }

        [DatevFieldHeader(Name = "Abw. Kontoinhaber 3")]
        [CheckMaxStringValue(70)]
        public string AbweichenderKontoinhaber3 { get; set; }

        [DatevFieldHeader(Name = "Kennz. Hauptbankverb. 3")]
        public bool? KennzeichenHauptbankverbindung3 { get; set; }

        [DatevFieldHeader(Name = "Bankverb. 3 Gültig von")]
        public DateTime? Bankverbindung3GueltigVon { get; set; }

        [DatevFieldHeader(Name = "Bankverb. 3 Gültig bis")]
        public DateTime? Bankverbindung3GueltigBis { get; set; }

        /// <summary>
        /// Bank block 4, same layout as block 1.
        /// </summary>
        [DatevFieldHeader(Name = "Bankleitzahl 4")]
        [CheckMaxStringValue(8)]
        public string Bankleitzahl4 { get; set; }

        [DatevFieldHeader(Name = "Bankbezeichnung 4")]
        [CheckMaxStringValue(30)]
        public string Bankbezeichnung4 { get; set; }

        [DatevFieldHeader(Name = "Bankkonto-Nummer 4")]
        [CheckMaxStringValue(10)]
        public string Bankkontonummer4 { get; set; }

        [DatevFieldHeader(Name = "Länderkennzeichen 4")]
        [CheckMaxStringValue(2)]
        public string Laenderkennzeichen4 { get; set; }

        [DatevFieldHeader(Name = "IBAN-Nr. 4")]
        [CheckMaxStringValue(34)]
        public string IbanNr4 { get; set; }
        [DatevFieldHeader(Name = "Leerfeld")]
        public string Leerfeld4 { get { return string.Empty; } }

        [DatevFieldHeader(Name = "SWIFT-Code 4")]
        [CheckMaxStringValue(11)]
        public string SwiftCode4 { get; set; }

        [DatevFieldHeader(Name = "Abw. Kontoinhaber 4")]
        [CheckMaxStringValue(70)]
        public string AbweichenderKontoinhaber4 { get; set; }

        [DatevFieldHeader(Name = "Kennz. Hauptbankverb. 4")]
        public bool? KennzeichenHauptbankverbindung4 { get; set; }

        [DatevFieldHeader(Name = "Bankverb. 4 Gültig von")]
        public DateTime? Bankverbindung4GueltigVon { get; set; }

        [DatevFieldHeader(Name = "Bankverb. 4 Gültig bis")]
        public DateTime? Bankverbindung4GueltigBis { get; set; }

        /// <summary>
        /// Bank block 5, the last one before the free-standing filler and the letter fields. Blocks
        /// 6 to 10 only follow after the invoice address.
        /// </summary>
        [DatevFieldHeader(Name = "Bankleitzahl 5")]
        [CheckMaxStringValue(8)]
        public string Bankleitzahl5 { get; set; }

        [DatevFieldHeader(Name = "Bankbezeichnung 5")]
        [CheckMaxStringValue(30)]
        public string Bankbezeichnung5 { get; set; }

        [DatevFieldHeader(Name = "Bankkonto-Nummer 5")]
        [CheckMaxStringValue(10)]
        public string Bankkontonummer5 { get; set; }

        [DatevFieldHeader(Name = "Länderkennzeichen 5")]
        [CheckMaxStringValue(2)]
        public string Laenderkennzeichen5 { get; set; }

        [DatevFieldHeader(Name = "IBAN-Nr. 5")]
        [CheckMaxStringValue(34)]
        public string IbanNr5 { get; set; }
        [DatevFieldHeader(Name = "Leerfeld")]
        public string Leerfeld5 { get { return string.Empty; } }

        [DatevFieldHeader(Name = "SWIFT-Code 5")]
        [CheckMaxStringValue(11)]
        public string SwiftCode5 { get; set; }

        [DatevFieldHeader(Name = "Abw. Kontoinhaber 5")]
        [CheckMaxStringValue(70)]
        public string AbweichenderKontoinhaber5 { get; set; }

        [DatevFieldHeader(Name = "Kennz. Hauptbankverb. 5")]
        public bool? KennzeichenHauptbankverbindung5 { get; set; }

        [DatevFieldHeader(Name = "Bankverb. 5 Gültig von")]
        public DateTime? Bankverbindung5GueltigVon { get; set; }

        [DatevFieldHeader(Name = "Bankverb. 5 Gültig bis")]
        public DateTime? Bankverbindung5GueltigBis { get; set; }



        /// <summary>
        /// Free-standing filler after bank block 5 that belongs to no bank block. Because of it,
        /// the filler inside block 6 is Leerfeld7, and the numbering runs up to Leerfeld11 in block
        /// 10.
        /// </summary>
        [DatevFieldHeader(Name = "Leerfeld")]
        public string Leerfeld6 { get { return string.Empty; } }

        /// <summary>
        /// The letter salutation allows 100 characters. Only the two individual address texts near
        /// the end allow more (306).
        /// </summary>
        [DatevFieldHeader(Name = "Briefanrede")]
        [CheckMaxStringValue(100)]
        public string Briefanrede { get; set; }

        [DatevFieldHeader(Name = "Grußformel")]
        [CheckMaxStringValue(50)]
        public string Grussformel { get; set; }


        [DatevFieldHeader(Name = "Kundennummer")]
        [CheckMaxStringValue(15)]
        public string Kundennummer { get; set; }


        [DatevFieldHeader(Name = "Steuernummer")]
        [CheckMaxStringValue(20)]
        public string Steuernummer { get; set; }

        /// <summary>
        /// Nullable enum; null leaves the language unset instead of the enum's default member.
        /// </summary>
        [DatevFieldHeader(Name = "Sprache")]
        public Sprache? Sprache { get; set; }


        [DatevFieldHeader(Name = "Ansprechpartner")]
        [CheckMaxStringValue(40)]
        public string Ansprechpartner { get; set; }

        [DatevFieldHeader(Name = "Vertreter")]
        [CheckMaxStringValue(40)]
        public string Vertreter { get; set; }

        [DatevFieldHeader(Name = "Sachbearbeiter")]
        [CheckMaxStringValue(40)]
        public string Sachbearbeiter { get; set; }


        /// <summary>
        /// Nullable bool, so the flag can stay unset instead of false.
        /// </summary>
        [DatevFieldHeader(Name = "Diverse-Konto")]
        public bool? DiverseKonto { get; set; }

        /// <summary>
        /// Plain nullable int. This class does not limit which numbers it accepts.
        /// </summary>
        [DatevFieldHeader(Name = "Ausgabeziel")]
        public int? Ausgabeziel { get; set; }

        /// <summary>
        /// Nullable enum, like most enum-typed properties here; only Kontoauszug below is not
        /// nullable.
        /// </summary>
        [DatevFieldHeader(Name = "Währungssteuerung")]
        public Waehrungssteuerung? Waehrungssteuerung { get; set; }


        /// <summary>
        /// From here on, the payment-term numbers are non-nullable decimal or int. An object that
        /// never sets them therefore carries 0 in each, and such a value cannot be told apart from
        /// an explicit zero.
        /// </summary>
        [DatevFieldHeader(Name = "Kreditlimit (Debitor)")]
        public decimal Kreditlimit { get; set; }

        [DatevFieldHeader(Name = "Zahlungsbedingung")]
        public int Zahlungsbedingung { get; set; }

        [DatevFieldHeader(Name = "Fälligkeit in Tagen (Debitor)")]
        public int FaelligkeitInTagen { get; set; }


        /// <summary>
        /// Decimal keeps fractional percentages exact, unlike float or double. No range check
        /// applies to the value.
        /// </summary>
        [DatevFieldHeader(Name = "Skonto in Prozent (Debitor)")]
        public decimal DebitorenSkontoInProzent { get; set; }


        /// <summary>
        /// Creditor terms pair a target in days with a discount percentage for targets 1, 2, 4 and
        /// 5. Target 3 is a gross target with no discount property, so KreditorenZiel4InTagen
        /// follows it directly.
        /// </summary>
        [DatevFieldHeader(Name = "Kreditoren-Ziel 1 (Tage)")]
        public int KreditorenZiel1InTagen { get; set; }


        [DatevFieldHeader(Name = "Kreditoren-Skonto 1(%)")] 
        public decimal KreditorenSkonto1InProzent { get; set; }


        [DatevFieldHeader(Name = "Kreditoren-Ziel 2 (Tage)")]
        public int KreditorenZiel2InTagen { get; set; }

        [DatevFieldHeader(Name = "Kreditoren-Skonto 2(%)")]
        public decimal KreditorenSkonto2InProzent { get; set; }


        /// <summary>
        /// Gross target: the only creditor target without a matching Skonto property.
        /// </summary>
        [DatevFieldHeader(Name = "Kreditoren-Ziel 3 Brutto (Tage)")]
        public int KreditorenZiel3BruttoInTagen { get; set; }

        [DatevFieldHeader(Name = "Kreditoren-Ziel 4 (Tage)")]
        public int KreditorenZiel4InTagen { get; set; }

        [DatevFieldHeader(Name = "Kreditoren-Skonto 4(%)")]
        public decimal KreditorenSkonto4InProzent { get; set; }

        [DatevFieldHeader(Name = "Kreditoren-Ziel 5 (Tage)")]
        public int KreditorenZiel5InTagen { get; set; }

        [DatevFieldHeader(Name = "Kreditoren-Skonto 5(%)")]
        public decimal KreditorenSkonto5InProzent { get; set; }

        /// <summary>
        /// Nullable enum for the dunning setting.
        /// </summary>
        [DatevFieldHeader(Name = "Mahnung")]
        public Mahnung? Mahnung { get; set; }

        /// <summary>
        /// Unlike every other enum-typed property in this class, this one is not nullable. An unset
        /// value is therefore default(Kontoauszug), the enum's zero value, and never null.
        /// </summary>
        [DatevFieldHeader(Name = "Kontoauszug")]
        public Kontoauszug Kontoauszug { get; set; }

        /// <summary>
        /// Dunning text numbers 1 to 3 and the statement text number are plain int, so they read 0
        /// unless assigned.
        /// </summary>
        [DatevFieldHeader(Name = "Mahntext 1")]
        public int Mahntext1 { get; set; }

        [DatevFieldHeader(Name = "Mahntext 2")]
        public int Mahntext2 { get; set; }

        [DatevFieldHeader(Name = "Mahntext 3")]
        public int Mahntext3 { get; set; }

        [DatevFieldHeader(Name = "Kontoauszugtext")]
        public int Kontoauszugtext { get; set; }

        /// <summary>
        /// An absolute amount and a percentage limit are stored side by side; this class does not
        /// derive one from the other.
        /// </summary>
        [DatevFieldHeader(Name = "Mahnlimit Betrag")]
        public decimal MahnlimitBetrag { get; set; }

        [DatevFieldHeader(Name = "Mahnlimit %")]
        public decimal MahnlimitProzent { get; set; }

        /// <summary>
        /// Nullable enum, followed by three decimal interest rates that each default to 0.
        /// </summary>
        [DatevFieldHeader(Name = "Zinsberechnung")]
        public Zinsberechnung? Zinsberechnung { get; set; }

        [DatevFieldHeader(Name = "Mahnzinssatz 1")]
        public decimal Mahnzinssatz1 { get; set; }

        [DatevFieldHeader(Name = "Mahnzinssatz 2")]
        public decimal Mahnzinssatz2 { get; set; }

        [DatevFieldHeader(Name = "Mahnzinssatz 3")]
        public decimal Mahnzinssatz3 { get; set; }

        /// <summary>
        /// Lastschrift, Verfahren and Zahlungstraeger are nullable enums, while Mandantenbank
        /// between them is a plain int that reads 0 unless set.
        /// </summary>
        [DatevFieldHeader(Name = "Lastschrift")]
        public Lastschrift? Lastschrift { get; set; }

        [DatevFieldHeader(Name = "Verfahren")]
        public Verfahren? Verfahren { get; set; }

        [DatevFieldHeader(Name = "Mandantenbank")]
        public int Mandantenbank { get; set; }

        [DatevFieldHeader(Name = "Zahlungsträger")]
        public Zahlungstraeger? Zahlungstraeger { get; set; }


        /// <summary>
        /// Fifteen free text fields, each limited to 40 characters, follow in number order.
        /// </summary>
        [DatevFieldHeader(Name = "Indiv. Feld 1")]
        [CheckMaxStringValue(40)]
        public string IndividuellesFeld1 { get; set; }


        [DatevFieldHeader(Name = "Indiv. Feld 2")]
        [CheckMaxStringValue(40)]
        public string IndividuellesFeld2 { get; set; }


        [DatevFieldHeader(Name = "Indiv. Feld 3")]
        [CheckMaxStringValue(40)]
        public string IndividuellesFeld3 { get; set; }


        [DatevFieldHeader(Name = "Indiv. Feld 4")]
        [CheckMaxStringValue(40)]
        public string IndividuellesFeld4 { get; set; }


        [DatevFieldHeader(Name = "Indiv. Feld 5")]
        [CheckMaxStringValue(40)]
        public string IndividuellesFeld5 { get; set; }


        [DatevFieldHeader(Name = "Indiv. Feld 6")]
        [CheckMaxStringValue(40)]
        public string IndividuellesFeld6 { get; set; }


        [DatevFieldHeader(Name = "Indiv. Feld 7")]
        [CheckMaxStringValue(40)]
        public string IndividuellesFeld7 { get; set; }


        [DatevFieldHeader(Name = "Indiv. Feld 8")]
        [CheckMaxStringValue(40)]
        public string IndividuellesFeld8 { get; set; }


        [DatevFieldHeader(Name = "Indiv. Feld 9")]
        [CheckMaxStringValue(40)]
        public string IndividuellesFeld9 { get; set; }


        [DatevFieldHeader(Name = "Indiv. Feld 10")]
        [CheckMaxStringValue(40)]
        public string IndividuellesFeld10 { get; set; }


        [DatevFieldHeader(Name = "Indiv. Feld 11")]
        [CheckMaxStringValue(40)]
        public string IndividuellesFeld11 { get; set; }


        [DatevFieldHeader(Name = "Indiv. Feld 12")]
        [CheckMaxStringValue(40)]
        public string IndividuellesFeld12 { get; set; }


        [DatevFieldHeader(Name = "Indiv. Feld 13")]
        [CheckMaxStringValue(40)]
        public string IndividuellesFeld13 { get; set; }


        [DatevFieldHeader(Name = "Indiv. Feld 14")]
        [CheckMaxStringValue(40)]
        public string IndividuellesFeld14 { get; set; }


        [DatevFieldHeader(Name = "Indiv. Feld 15")]
        [CheckMaxStringValue(40)]
        public string IndividuellesFeld15 { get; set; }


        /// <summary>
        /// Start of the invoice address block. It opens with the differing salutation, then mirrors
        /// the correspondence address fields with the same limits, but it has no correspondence
        /// flag.
        /// </summary>
        [DatevFieldHeader(Name = "Abweichende Anrede (Rechnungsadresse)")]
        [CheckMaxStringValue(30)]
        public string AbweichendeAnredeRechnungsadresse { get; set; }

        /// <summary>
        /// Nullable like the correspondence Adressart, so an unset invoice address kind stays null.
        /// </summary>
        [DatevFieldHeader(Name = "Adressart (Rechnungsadresse)")]
        public Adressart? AdressartRechnungsadresse { get; set; }


        [DatevFieldHeader(Name = "Straße (Rechnungsadresse)")]
        [CheckMaxStringValue(36)]
        public string StrasseRechnungsadresse { get; set; }


        [DatevFieldHeader(Name = "Postfach (Rechnungsadresse)")]
        [CheckMaxStringValue(10)]
        public string PostfachRechnungsadresse { get; set; }

        [DatevFieldHeader(Name = "Postleitzahl (Rechnungsadresse)")]
        [CheckMaxStringValue(10)]
        public string PostleitzahlRechnungsadresse { get; set; }


        /// <summary>
        /// Only the correspondence Ort feeds AnzeigeMatchcode; this invoice city does not.
        /// </summary>
        [DatevFieldHeader(Name = "Ort (Rechnungsadresse)")]
        [CheckMaxStringValue(30)]
        public string OrtRechnungsadresse { get; set; }

        [DatevFieldHeader(Name = "Land (Rechnungsadresse)")]
        [CheckMaxStringValue(2)]
        public string LandRechnungsadresse { get; set; }


        [DatevFieldHeader(Name = "Versandzusatz (Rechnungsadresse)")]
        [CheckMaxStringValue(50)]
        public string VersandzusatzRechnungsadresse { get; set; }


        [DatevFieldHeader(Name = "Adresszusatz (Rechnungsadresse)")]
        [CheckMaxStringValue(36)]
        public string AdresszusatzRechnungsadresse { get; set; }


        [DatevFieldHeader(Name = "Abw. Zustellbezeichnung 1 (Rechnungsadresse)")]
        [CheckMaxStringValue(50)]
        public string AbweichendeZustellbezeichnung1Rechnungsadresse { get; set; }


        [DatevFieldHeader(Name = "Abw. Zustellbezeichnung 2 (Rechnungsadresse)")]
        [CheckMaxStringValue(36)]
        public string AbweichendeZustellbezeichnung2Rechnungsadresse { get; set; }


        /// <summary>
        /// Optional validity range of the invoice address, with no cross-check between the two
        /// dates.
        /// </summary>
        [DatevFieldHeader(Name = "Adresse Gültig von (Rechnungsadresse)")]
        public DateTime? AdresseGueltigVonRechnungsadresse { get; set; }


        [DatevFieldHeader(Name = "Adresse Gültig bis (Rechnungsadresse)")]
        public DateTime? AdresseGueltigBisRechnungsadresse { get; set; }

        /// <summary>
        /// Bank blocks 6 to 10 repeat the layout of blocks 1 to 5 after the invoice address. The
        /// filler inside this block is Leerfeld7.
        /// </summary>
        [DatevFieldHeader(Name = "Bankleitzahl 6")]
        [CheckMaxStringValue(8)]
        public string Bankleitzahl6 { get; set; }

        [DatevFieldHeader(Name = "Bankbezeichnung 6")]
        [CheckMaxStringValue(30)]
        public string Bankbezeichnung6 { get; set; }

        [DatevFieldHeader(Name = "Bankkonto-Nummer 6")]
        [CheckMaxStringValue(10)]
        public string Bankkontonummer6 { get; set; }

        [DatevFieldHeader(Name = "Länderkennzeichen 6")]
        [CheckMaxStringValue(2)]
        public string Laenderkennzeichen6 { get; set; }

        [DatevFieldHeader(Name = "IBAN-Nr. 6")]
        [CheckMaxStringValue(34)]
        public string IbanNr6 { get; set; }
        /// <summary>
        /// Filler inside bank block 6; the number is one higher than the block because of
        /// Leerfeld6.
        /// </summary>
        [DatevFieldHeader(Name = "Leerfeld")]
        public string Leerfeld7 { get { return string.Empty; } }

        [DatevFieldHeader(Name = "SWIFT-Code 6")]
        [CheckMaxStringValue(11)]
        public string SwiftCode6 { get; set; }

        [DatevFieldHeader(Name = "Abw. Kontoinhaber 6")]
        [CheckMaxStringValue(70)]
        public string AbweichenderKontoinhaber6 { get; set; }

        [DatevFieldHeader(Name = "Kennz. Hauptbankverb. 6")]
        public bool? KennzeichenHauptbankverbindung6 { get; set; }

        [DatevFieldHeader(Name = "Bankverb. 6 Gültig von")]
        public DateTime? Bankverbindung6GueltigVon { get; set; }

        [DatevFieldHeader(Name = "Bankverb. 6 Gültig bis")]
        public DateTime? Bankverbindung6GueltigBis { get; set; }

        /// <summary>
        /// Bank block 7, same layout as block 1; its filler is Leerfeld8.
        /// </summary>
        [DatevFieldHeader(Name = "Bankleitzahl 7")]
        [CheckMaxStringValue(8)]
        public string Bankleitzahl7 { get; set; }

        [DatevFieldHeader(Name = "Bankbezeichnung 7")]
        [CheckMaxStringValue(30)]
        public string Bankbezeichnung7 { get; set; }

        [DatevFieldHeader(Name = "Bankkonto-Nummer 7")]
        [CheckMaxStringValue(10)]
        public string Bankkontonummer7 { get; set; }

        [DatevFieldHeader(Name = "Länderkennzeichen 7")]
        [CheckMaxStringValue(2)]
        public string Laenderkennzeichen7 { get; set; }

        [DatevFieldHeader(Name = "IBAN-Nr. 7")]
        [CheckMaxStringValue(34)]
        public string IbanNr7 { get; set; }
        [DatevFieldHeader(Name = "Leerfeld")]
        public string Leerfeld8 { get { return string.Empty; } }

        [DatevFieldHeader(Name = "SWIFT-Code 7")]
        [CheckMaxStringValue(11)]
        public string SwiftCode7 { get; set; }

        [DatevFieldHeader(Name = "Abw. Kontoinhaber 7")]
        [CheckMaxStringValue(70)]
        public string AbweichenderKontoinhaber7 { get; set; }

        [DatevFieldHeader(Name = "Kennz. Hauptbankverb. 7")]
        public bool? KennzeichenHauptbankverbindung7 { get; set; }

        [DatevFieldHeader(Name = "Bankverb. 7 Gültig von")]
        public DateTime? Bankverbindung7GueltigVon { get; set; }

        [DatevFieldHeader(Name = "Bankverb. 7 Gültig bis")]
        public DateTime? Bankverbindung7GueltigBis { get; set; }

        /// <summary>
        /// Bank block 8, same layout as block 1; its filler is Leerfeld9.
        /// </summary>
        [DatevFieldHeader(Name = "Bankleitzahl 8")]
        [CheckMaxStringValue(8)]
        public string Bankleitzahl8 { get; set; }

        [DatevFieldHeader(Name = "Bankbezeichnung 8")]
        [CheckMaxStringValue(30)]
        public string Bankbezeichnung8 { get; set; }

        [DatevFieldHeader(Name = "Bankkonto-Nummer 8")]
        [CheckMaxStringValue(10)]
        public string Bankkontonummer8 { get; set; }

        [DatevFieldHeader(Name = "Länderkennzeichen 8")]
        [CheckMaxStringValue(2)]
        public string Laenderkennzeichen8 { get; set; }

        [DatevFieldHeader(Name = "IBAN-Nr. 8")]
        [CheckMaxStringValue(34)]
        public string IbanNr8 { get; set; }
        [DatevFieldHeader(Name = "Leerfeld")]
        public string Leerfeld9 { get { return string.Empty; } }

        [DatevFieldHeader(Name = "SWIFT-Code 8")]
        [CheckMaxStringValue(11)]
        public string SwiftCode8 { get; set; }

        [DatevFieldHeader(Name = "Abw. Kontoinhaber 8")]
        [CheckMaxStringValue(70)]
        public string AbweichenderKontoinhaber8 { get; set; }

        [DatevFieldHeader(Name = "Kennz. Hauptbankverb. 8")]
        public bool? KennzeichenHauptbankverbindung8 { get; set; }

        [DatevFieldHeader(Name = "Bankverb. 8 Gültig von")]
        public DateTime? Bankverbindung8GueltigVon { get; set; }

        [DatevFieldHeader(Name = "Bankverb. 8 Gültig bis")]
        public DateTime? Bankverbindung8GueltigBis { get; set; }

        /// <summary>
        /// Bank block 9, same layout as block 1; its filler is Leerfeld10.
        /// </summary>
        [DatevFieldHeader(Name = "Bankleitzahl 9")]
        [CheckMaxStringValue(8)]
        public string Bankleitzahl9 { get; set; }

        [DatevFieldHeader(Name = "Bankbezeichnung 9")]
        [CheckMaxStringValue(30)]
        public string Bankbezeichnung9 { get; set; }

        [DatevFieldHeader(Name = "Bankkonto-Nummer 9")]
        [CheckMaxStringValue(10)]
        public string Bankkontonummer9 { get; set; }

        [DatevFieldHeader(Name = "Länderkennzeichen 9")]
        [CheckMaxStringValue(2)]
        public string Laenderkennzeichen9 { get; set; }

        [DatevFieldHeader(Name = "IBAN-Nr. 9")]
        [CheckMaxStringValue(34)]
        public string IbanNr9 { get; set; }
        [DatevFieldHeader(Name = "Leerfeld")]
        public string Leerfeld10 { get { return string.Empty; } }

        [DatevFieldHeader(Name = "SWIFT-Code 9")]
        [CheckMaxStringValue(11)]
        public string SwiftCode9 { get; set; }

        [DatevFieldHeader(Name = "Abw. Kontoinhaber 9")]
        [CheckMaxStringValue(70)]
        public string AbweichenderKontoinhaber9 { get; set; }

        [DatevFieldHeader(Name = "Kennz. Hauptbankverb. 9")]
        public bool? KennzeichenHauptbankverbindung9 { get; set; }

        [DatevFieldHeader(Name = "Bankverb. 9 Gültig von")]
        public DateTime? Bankverbindung9GueltigVon { get; set; }

        [DatevFieldHeader(Name = "Bankverb. 9 Gültig bis")]
        public DateTime? Bankverbindung9GueltigBis { get; set; }

        /// <summary>
        /// Last bank block, number 10; its filler is Leerfeld11.
        /// </summary>
        [DatevFieldHeader(Name = "Bankleitzahl 10")]
        [CheckMaxStringValue(8)]
        public string Bankleitzahl10 { get; set; }

        [DatevFieldHeader(Name = "Bankbezeichnung 10")]
        [CheckMaxStringValue(30)]
        public string Bankbezeichnung10 { get; set; }

        [DatevFieldHeader(Name = "Bankkonto-Nummer 10")]
        [CheckMaxStringValue(10)]
        public string Bankkontonummer10 { get; set; }

        [DatevFieldHeader(Name = "Länderkennzeichen 10")]
        [CheckMaxStringValue(2)]
        public string Laenderkennzeichen10 { get; set; }

        [DatevFieldHeader(Name = "IBAN-Nr. 10")]
        [CheckMaxStringValue(34)]
        public string IbanNr10 { get; set; }
        [DatevFieldHeader(Name = "Leerfeld")]
        public string Leerfeld11 { get { return string.Empty; } }

        [DatevFieldHeader(Name = "SWIFT-Code 10")]
        [CheckMaxStringValue(11)]
        public string SwiftCode10 { get; set; }

        [DatevFieldHeader(Name = "Abw. Kontoinhaber 10")]
        [CheckMaxStringValue(70)]
        public string AbweichenderKontoinhaber10 { get; set; }

        [DatevFieldHeader(Name = "Kennz. Hauptbankverb. 10")]
        public bool? KennzeichenHauptbankverbindung10 { get; set; }

        [DatevFieldHeader(Name = "Bankverb. 10 Gültig von")]
        public DateTime? Bankverbindung10GueltigVon { get; set; }

        [DatevFieldHeader(Name = "Bankverb. 10 Gültig bis")]
        public DateTime? Bankverbindung10GueltigBis { get; set; }

        /// <summary>
        /// Reference number from another system, up to 15 characters, independent of Konto and
        /// Kundennummer.
        /// </summary>
        [DatevFieldHeader(Name = "Nummer Fremdsystem")]
        [CheckMaxStringValue(15)]
        public string NummerFremdsystem { get; set; }


        /// <summary>
        /// Nullable bool, so the insolvency flag can remain unset.
        /// </summary>
        [DatevFieldHeader(Name = "Insolvent")]
        public bool? Insolvent { get; set; }


        /// <summary>
        /// Ten SEPA mandate references, each up to 35 characters. They are separate properties from
        /// the ten bank blocks, and nothing in this class links reference n to bank block n.
        /// </summary>
        [DatevFieldHeader(Name = "SEPA-Mandantsreferenz 1")]
        [CheckMaxStringValue(35)]
        public string SepaMandantsreferenz1 { get; set; }


        [DatevFieldHeader(Name = "SEPA-Mandantsreferenz 2")]
        [CheckMaxStringValue(35)]
        public string SepaMandantsreferenz2 { get; set; }

        [DatevFieldHeader(Name = "SEPA-Mandantsreferenz 3")]
        [CheckMaxStringValue(35)]
        public string SepaMandantsreferenz3 { get; set; }

        [DatevFieldHeader(Name = "SEPA-Mandantsreferenz 4")]
        [CheckMaxStringValue(35)]
        public string SepaMandantsreferenz4 { get; set; }


        [DatevFieldHeader(Name = "SEPA-Mandantsreferenz 5")]
        [CheckMaxStringValue(35)]
        public string SepaMandantsreferenz5 { get; set; }


        [DatevFieldHeader(Name = "SEPA-Mandantsreferenz 6")]
        [CheckMaxStringValue(35)]
        public string SepaMandantsreferenz6 { get; set; }

        [DatevFieldHeader(Name = "SEPA-Mandantsreferenz 7")]
        [CheckMaxStringValue(35)]
        public string SepaMandantsreferenz7 { get; set; }

        [DatevFieldHeader(Name = "SEPA-Mandantsreferenz 8")]
        [CheckMaxStringValue(35)]
        public string SepaMandantsreferenz8 { get; set; }

        [DatevFieldHeader(Name = "SEPA-Mandantsreferenz 9")]
        [CheckMaxStringValue(35)]
        public string SepaMandantsreferenz9 { get; set; }

        [DatevFieldHeader(Name = "SEPA-Mandantsreferenz 10")]
        [CheckMaxStringValue(35)]
        public string SepaMandantsreferenz10 { get; set; }


        /// <summary>
        /// Uses the same nine-character limit as Konto.
        /// </summary>
        [DatevFieldHeader(Name = "Verknüpftes OPOS-Konto")]
        [CheckMaxStringValue(9)]
        public string VerknuepftesOposKonto { get; set; }

        /// <summary>
        /// Three optional dates for dunning, direct-debit and payment blocks; null means no date is
        /// set.
        /// </summary>
        [DatevFieldHeader(Name = "Mahnsperre bis")]
        public DateTime? MahnsperreBis { get; set; }

        [DatevFieldHeader(Name = "Lastschriftsperre bis")]
        public DateTime? LastschriftsperreBis { get; set; }

        [DatevFieldHeader(Name = "Zahlungssperre bis")]
        public DateTime? ZahlungssperreBis { get; set; }

        /// <summary>
        /// The property is spelled with ue, while its enum type Gebührenberechnung uses an umlaut.
        /// Both are valid C# identifiers, so any reflection by name must use the exact spelling.
        /// </summary>
        [DatevFieldHeader(Name = "Gebührenberechnung")]
        public Gebührenberechnung? Gebuehrenberechnung { get; set; }


        /// <summary>
        /// Three dunning fees as non-nullable decimals, 0 unless set.
        /// </summary>
        [DatevFieldHeader(Name = "Mahngebühr 1")]
        public decimal Mahngebuehr1 { get; set; }

        [DatevFieldHeader(Name = "Mahngebühr 2")]
        public decimal Mahngebuehr2 { get; set; }

        [DatevFieldHeader(Name = "Mahngebühr 3")]
        public decimal Mahngebuehr3 { get; set; }

        /// <summary>
        /// Nullable enum, followed by three decimal flat-rate amounts that each default to 0.
        /// </summary>
        [DatevFieldHeader(Name = "Pauschalenberechnung")]
        public Pauschalenberechnung? Pauschalenberechnung { get; set; }
        


        [DatevFieldHeader(Name = "Verzugspauschale 1")]
        public decimal Verzugspauschale1 { get; set; }

        [DatevFieldHeader(Name = "Verzugspauschale 2")]
        public decimal Verzugspauschale2 { get; set; }

        [DatevFieldHeader(Name = "Verzugspauschale 3")]
        public decimal Verzugspauschale3 { get; set; }


        /// <summary>
        /// Stored as given and separate from AnzeigeMatchcode, which is computed and does not read
        /// this property.
        /// </summary>
        [DatevFieldHeader(Name = "Alternativer Suchname")]
        [CheckMaxStringValue(50)]
        public string AlternativerSuchname { get; set; }

        /// <summary>
        /// Non-nullable int that reads 0 unless assigned.
        /// </summary>
        [DatevFieldHeader(Name = "Status")]
        public int Status { get; set; }

        /// <summary>
        /// Kept as an int rather than a bool. It pairs with the individual address text below,
        /// whose 306-character limit is the largest in the class; the invoice address has the same
        /// pair.
        /// </summary>
        [DatevFieldHeader(Name = "Anschrift manuell geändert (Korrespondenzadresse)")]
        public int AnschriftManuellGeändertKorrespondenzadresse { get; set; }

        [DatevFieldHeader(Name = "Anschrift individuell (Korrespondenzadresse)")]
        [CheckMaxStringValue(306)]
        public string AnschriftIndividuellKorrespondenzadresse { get; set; }

        [DatevFieldHeader(Name = "Anschrift manuell geändert (Rechnungsadresse)")]
        public int AnschriftManuellGeändertRechnungsadresse { get; set; }

        [DatevFieldHeader(Name = "Anschrift individuell (Rechnungsadresse)")]
        [CheckMaxStringValue(306)]
        public string AnschriftIndividuellRechnungsadresse { get; set; }


        /// <summary>
        /// Deadline settings are nullable ints, so unlike the earlier payment-term ints they can
        /// stay unset instead of reading 0.
        /// </summary>
        [DatevFieldHeader(Name = "Fristberechnung bei Debitor")]
        public int? FristberechnungBeiDebitor { get; set; }

        [DatevFieldHeader(Name = "Mahnfrist 1")]
        public int? Mahnfrist1 { get; set; }

        [DatevFieldHeader(Name = "Mahnfrist 2")]
        public int? Mahnfrist2 { get; set; }

        [DatevFieldHeader(Name = "Mahnfrist 3")]
        public int? Mahnfrist3 { get; set; }

        [DatevFieldHeader(Name = "Letzte Frist")]
        public int? LetzteFrist { get; set; }

        /// <summary>
        /// Display match code computed on every read, with no setter. Unlike every other public
        /// property in this class, it carries no DatevFieldHeader attribute.
        /// </summary>
        public string AnzeigeMatchcode { get { return GetAnzeigeMatchcode(); } }

        /// <summary>
        /// Appends every non-null name in the fixed order company, natural person, unspecified,
        /// with no separator between names. It then adds ", " plus Ort when Ort is not null, empty
        /// or whitespace. Example: company "Beispiel GmbH" with Ort "Kiel" gives "Beispiel GmbH,
        /// Kiel". With only Ort set the result is ", Kiel", and with nothing set it is an empty
        /// string.
        /// </summary>
        private  string GetAnzeigeMatchcode()
        {
            // Starting from an empty string means the result is never null, even when no name and
            // no city are set.
            var retVal = string.Empty;
            // These are null checks only. An empty name passes and adds nothing, while two set
            // names run together: "A" and "B" give "AB".
            if (AdressatUnternehmen != null)
            {
                retVal += AdressatUnternehmen;
            }
            if (AdressatNatuerlichePerson != null)
            {
                retVal += AdressatNatuerlichePerson;
            }
            if (AdressatKeineAngabe != null)
            {
                retVal += AdressatKeineAngabe;
            }
            // Ort, by contrast, is tested with IsNullOrWhiteSpace, so a blank city adds no comma
            // at all.
            if (!string.IsNullOrWhiteSpace(Ort))
            {
                retVal += ", " + Ort;
            }

            return retVal;

        }

        /// <summary>
        /// Returns the code of the first non-null name in fixed order: company "2", natural person
        /// "1", unspecified "0". If all three are null the result is empty. An empty string counts
        /// as set, so AdressatUnternehmen = "" still yields "2".
        /// </summary>
        private string GetAdressatentyp()
        {
            // The early return makes later names irrelevant: with company and person both set, the
            // type is "2".
            if (AdressatUnternehmen != null)
            {
                return "2";
            }
            if (AdressatNatuerlichePerson != null)
            {
                return "1";
            }
            if (AdressatKeineAngabe != null)
            {
                return "0";
            }

            // An empty string rather than null when none of the three names is set, which also
            // fits the one-character limit.
            return string.Empty;
        }
    }
}
