/*
 * Plain data classes for one invoice: identifying info, three parties, payment conditions, and an
 * array of item lines, each with its amounts and an accounting account. They hold no logic, so
 * unset references stay null, unset DateTime values read as DateTime.MinValue and unset decimals
 * read as zero. The namespace differs from the folder name, so callers import
 * valmetra.Kernel.Models.Datev.
 */
using System;

namespace valmetra.Kernel.Models.Datev
{
    /// <summary>
    /// Items is never initialized, so an invoice built without lines has a null array rather than
    /// an empty one.
    /// </summary>
    public class Invoice
    {
        public InvoiceInfo InvoiceInfo { get; set; }
        public InvoiceParty InvoiceParty { get; set; }
        public SupplierParty SupplierParty { get; set; }
        public DeliveryParty DeliveryParty { get; set; }
        public PaymentConditions PaymentConditions { get; set; }
        public Item[] Items { get; set; }
    }

    public class Item
    {
        public string DeliveryNoteId { get; set; }
        public DateTime DeliveryDate { get; set; }
        public string ProductId { get; set; }
        public string DescriptionShort { get; set; }
        public decimal Quantity { get; set; }
        public string OrderUnit { get; set; }
        public decimal NetProductPrice { get; set; }
        public decimal GrossProductPrice { get; set; }
        public LineAmount LineAmount { get; set; }
        public AccountingInfo AccountingInfo { get; set; }
    }

    public class AccountingInfo
    {
        public string BookingText { get; set; }
        public string AccountNo { get; set; }
    }

    /// <summary>
    /// All four amounts are stored as given. No code here derives GrossAmount from NetAmount and
    /// TaxAmount or checks TaxPercentage against them, so the caller must keep them consistent.
    /// </summary>
    public class LineAmount
    {
        public decimal GrossAmount { get; set; }
        public decimal NetAmount { get; set; }
        public decimal TaxAmount { get; set; }
        public decimal TaxPercentage { get; set; }
    }

    public class PaymentConditions
    {
        public DateTime DueDate { get; set; }
        public string PaymentConditionText { get; set; }
        public DateTime TimeOfPayment { get; set; }
        public decimal AmountOfPayment { get; set; }
        public DateTime TimeOfPartPayment { get; set; }
        public decimal AmountOfpartPayment { get; set; }
        public string PaymentConditionsId { get; set; }
        public string PaymentDunningBlock { get; set; }
        public string Currency { get; set; }
    }

    /// <summary>
    /// The three party classes add no members, so a participant's role is carried only by which
    /// subclass it is.
    /// </summary>
    public class DeliveryParty : InvoiceParticipant
    {
    }

    public class SupplierParty : InvoiceParticipant
    {
    }

    public class InvoiceParty : InvoiceParticipant
    {
    }

    public class InvoiceInfo
    {
        public DateTime InvoiceDate { get; set; }
        public string InvoiceType { get; set; }
        public DateTime DeliveryDate { get; set; }
        public string InvoiceId { get; set; }
    }

    public class Address
    {
        public string BoxNo { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string MailAddress { get; set; }
        public string Fax { get; set; }
        public string Gln { get; set; }
        public string Name { get; set; }
        public string PartyId { get; set; }
        public string Phone { get; set; }
        public string Street { get; set; }
        public string Zip { get; set; }
    }

    /// <summary>
    /// Shared by all three party roles; Address and Account are separate objects that may be left
    /// null.
    /// </summary>
    public abstract class InvoiceParticipant
    {
        public Address Address { get; set; }
        public string VatId { get; set; }
        public string TaxNo { get; set; }
        public Account Account { get; set; }
    }

    /// <summary>
    /// Both the account-and-bank-code pair and the IBAN-and-SWIFT pair can be set, and nothing here
    /// requires either one.
    /// </summary>
    public class Account
    {
        public string BankAccount { get; set; }
        public string BankCode { get; set; }
        public string BankName { get; set; }
        public string BankCountry { get; set; }
        public string Iban { get; set; }
        public string SwiftCode { get; set; }
    }
}
