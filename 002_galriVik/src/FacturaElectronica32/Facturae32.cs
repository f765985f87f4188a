/*
 * Plain data classes mapped to Facturae XML by XmlSerializer. Each field becomes an element in
 * declaration order. Arrays get a wrapping element with named items, and a field of type object
 * writes an element named after the runtime type of its value. Optional values are written only
 * when their bool partner marked XmlIgnore is true. The one piece of logic is
 * AdministrativeCentreType.copia, which copies a centre and its own address.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace FacturaElectronica32
{
    // Types of the Facturae 3.2 file format (schema http://www.facturae.es/Facturae/2009/v3.2/Facturae)
    // that FacturaXMLV32 builds and serialises: only the elements it fills, in the order the schema
    // gives them. Only the root element is qualified, as in the format's files (fe:Facturae); the
    // elements below it are unqualified. Doubles are written as XmlSerializer writes them.

    [XmlRoot("Facturae", Namespace = Facturae.EspacioNombres, IsNullable = false)]
    public class Facturae
    {
        /// <summary>
        /// Used both by XmlRoot and by the fe prefix declaration, so the root and its prefix name
        /// the same namespace.
        /// </summary>
        public const string EspacioNombres = "http://www.facturae.es/Facturae/2009/v3.2/Facturae";

        // Writes the root as fe:Facturae, the prefix the format's files use.
        [XmlNamespaceDeclarations]
        public XmlSerializerNamespaces xmlns = new XmlSerializerNamespaces(new[] { new XmlQualifiedName("fe", EspacioNombres) });

        /// <summary>
        /// An empty namespace on each child of the root keeps it unqualified while the root stays
        /// qualified.
        /// </summary>
        [XmlElement(Namespace = "")]
        public FileHeaderType FileHeader;
        [XmlElement(Namespace = "")]
        public PartiesType Parties;
        /// <summary>
        /// Writes an Invoices element holding one Invoice element per array entry.
        /// </summary>
        [XmlArray(Namespace = ""), XmlArrayItem("Invoice", Namespace = "", IsNullable = false)]
        public InvoiceType[] Invoices;
    }

    public class FileHeaderType
    {
        public SchemaVersionType SchemaVersion;
        public ModalityType Modality;
        public InvoiceIssuerTypeType InvoiceIssuerType;
        public BatchType Batch;
    }

    /// <summary>
    /// XmlEnum makes the value "3.2". Without it the member name would be written.
    /// </summary>
    public enum SchemaVersionType
    {
        [XmlEnum("3.2")]
        Item32,
    }

    /// <summary>
    /// Members with no XmlEnum attribute are written by their own names.
    /// </summary>
    public enum ModalityType
    {
        I,
        L,
    }

    public enum InvoiceIssuerTypeType
    {
        EM,
        RE,
        TE,
    }

    public class BatchType
    {
        public string BatchIdentifier;
        public long InvoicesCount;
        public AmountType TotalInvoicesAmount;
        public AmountType TotalOutstandingAmount;
        public AmountType TotalExecutableAmount;
        public CurrencyCodeType InvoiceCurrencyCode;
    }

    /// <summary>
    /// Wraps a single value, so each amount appears as an element holding a TotalAmount child.
    /// </summary>
    public class AmountType
    {
        public double TotalAmount;
    }

    public enum CurrencyCodeType
    {
        AFN,
        EUR,
    }

    public class PartiesType
    {
        public BusinessType SellerParty;
        public BusinessType BuyerParty;
    }

    /// <summary>
    /// Item writes a LegalEntity or an Individual element depending on the runtime type. A value of
    /// any other type makes serialization throw.
    /// </summary>
    public class BusinessType
    {
        public TaxIdentificationType TaxIdentification;
        [XmlArrayItem("AdministrativeCentre", IsNullable = false)]
        public AdministrativeCentreType[] AdministrativeCentres;
        [XmlElement("LegalEntity", typeof(LegalEntityType))]
        [XmlElement("Individual", typeof(IndividualType))]
        public object Item;
    }

    public class TaxIdentificationType
    {
        public PersonTypeCodeType PersonTypeCode;
        public ResidenceTypeCodeType ResidenceTypeCode;
        public string TaxIdentificationNumber;
    }

    public enum PersonTypeCodeType
    {
        F,
        J,
    }

    public enum ResidenceTypeCodeType
    {
        E,
        R,
        U,
    }

    public class AdministrativeCentreType
    {
        public string CentreCode;
        public RoleTypeCodeType RoleTypeCode;
        /// <summary>
        /// While false, XmlSerializer leaves out RoleTypeCode. XmlIgnore keeps the flag itself out
        /// of the XML.
        /// </summary>
        [XmlIgnore]
        public bool RoleTypeCodeSpecified;
        public string Name;
        public string FirstSurname;
        public string SecondSurname;
        /// <summary>
        /// The only accepted type is AddressType, written as AddressInSpain.
        /// </summary>
        [XmlElement("AddressInSpain", typeof(AddressType))]
        public object Item;
        public ContactDetailsType ContactDetails;
        public string PhysicalGLN;
        public string LogicalOperationalPoint;
        public string CentreDescription;

        /// <summary>
        /// Fills this centre from centro, the working centre the caller refills for every
        /// delegation, with a copy of its address direccion, so that later passes do not change
        /// the centres already placed in the array.
        /// </summary>
        public void copia(AdministrativeCentreType centro, AddressType direccion)
        {
            // Only these six fields and the address are copied. ContactDetails, PhysicalGLN,
            // LogicalOperationalPoint and CentreDescription keep whatever this object already had.
            CentreCode = centro.CentreCode;
            RoleTypeCode = centro.RoleTypeCode;
            RoleTypeCodeSpecified = centro.RoleTypeCodeSpecified;
            Name = centro.Name;
            FirstSurname = centro.FirstSurname;
            SecondSurname = centro.SecondSurname;
            // A new AddressType gives each centre its own address object. centro's own Item is not
            // read, because the address comes from direccion.
            AddressType d = new AddressType();
            d.Address = direccion.Address;
            d.PostCode = direccion.PostCode;
            d.Town = direccion.Town;
            d.Province = direccion.Province;
            d.CountryCode = direccion.CountryCode;
            Item = d;
        }
    }

    /// <summary>
    /// Role codes are written as the two-digit strings given by XmlEnum.
    /// </summary>
    public enum RoleTypeCodeType
    {
        [XmlEnum("01")]
        Item01,
        [XmlEnum("02")]
        Item02,
        [XmlEnum("03")]
        Item03,
        [XmlEnum("04")]
        Item04,
        [XmlEnum("05")]
        Item05,
        [XmlEnum("06")]
        Item06,
        [XmlEnum("07")]
        Item07,
        [XmlEnum("08")]
        Item08,
        [XmlEnum("09")]
        Item09,
    }

    public class AddressType
    {
        public string Address;
        public string PostCode;
        public string Town;
        public string Province;
        /// <summary>
        /// CountryType has one member, so an unset CountryCode is written as ESP.
        /// </summary>
        public CountryType CountryCode;
    }

    public enum CountryType
    {
        ESP,
    }

    public class ContactDetailsType
    {
        public string Telephone;
        public string TeleFax;
        public string WebAddress;
        public string ElectronicMail;
        public string ContactPersons;
        public string CnoCnae;
        public string INETownCode;
        public string AdditionalContactDetails;
    }

    public class LegalEntityType
    {
        public string CorporateName;
        public string TradeName;
        [XmlElement("AddressInSpain", typeof(AddressType))]
        public object Item;
        public ContactDetailsType ContactDetails;
    }

    public class IndividualType
    {
        public string Name;
        public string FirstSurname;
        public string SecondSurname;
        [XmlElement("AddressInSpain", typeof(AddressType))]
        public object Item;
        public ContactDetailsType ContactDetails;
    }

    /// <summary>
    /// TaxesOutputs and TaxesWithheld both name their items Tax. Null arrays are left out of the
    /// XML.
    /// </summary>
    public class InvoiceType
    {
        public InvoiceHeaderType InvoiceHeader;
        public InvoiceIssueDataType InvoiceIssueData;
        [XmlArrayItem("Tax", IsNullable = false)]
        public TaxOutputType[] TaxesOutputs;
        [XmlArrayItem("Tax", IsNullable = false)]
        public TaxType[] TaxesWithheld;
        public InvoiceTotalsType InvoiceTotals;
        [XmlArrayItem("InvoiceLine", IsNullable = false)]
        public InvoiceLineType[] Items;
        [XmlArrayItem("Installment", IsNullable = false)]
        public InstallmentType[] PaymentDetails;
        [XmlArrayItem("LegalReference", IsNullable = false)]
        public string[] LegalLiterals;
    }

    public class InvoiceHeaderType
    {
        public string InvoiceNumber;
        public string InvoiceSeriesCode;
        public InvoiceDocumentTypeType InvoiceDocumentType;
        public InvoiceClassType InvoiceClass;
    }

    public enum InvoiceDocumentTypeType
    {
        FC,
        FA,
        AF,
    }

    public enum InvoiceClassType
    {
        OO,
        OR,
        OC,
        CO,
        CR,
        CC,
    }

    public class InvoiceIssueDataType
    {
        /// <summary>
        /// DataType date writes only the date part of IssueDate, as yyyy-MM-dd.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime IssueDate;
        public CurrencyCodeType InvoiceCurrencyCode;
        public CurrencyCodeType TaxCurrencyCode;
        public LanguageCodeType LanguageName;
    }

    public enum LanguageCodeType
    {
        es,
    }

    /// <summary>
    /// With a single member, every tax code left unset is written as its value "01".
    /// </summary>
    public enum TaxTypeCodeType
    {
        [XmlEnum("01")]
        Item01,
    }

    public class TaxType
    {
        public TaxTypeCodeType TaxTypeCode;
        public double TaxRate;
        public AmountType TaxableBase;
        public AmountType TaxAmount;
    }

    public class TaxOutputType
    {
        public TaxTypeCodeType TaxTypeCode;
        public double TaxRate;
        public AmountType TaxableBase;
        public AmountType TaxAmount;
        /// <summary>
        /// Written only when EquivalenceSurchargeSpecified is true. EquivalenceSurchargeAmount has
        /// no flag and is left out only while null.
        /// </summary>
        public double EquivalenceSurcharge;
        [XmlIgnore]
        public bool EquivalenceSurchargeSpecified;
        public AmountType EquivalenceSurchargeAmount;
    }

    public class InvoiceTotalsType
    {
        public double TotalGrossAmount;
        public double TotalGeneralDiscounts;
        public double TotalGeneralSurcharges;
        public double TotalGrossAmountBeforeTaxes;
        public double TotalTaxOutputs;
        public double TotalTaxesWithheld;
        public double InvoiceTotal;
        public double TotalOutstandingAmount;
        public double TotalExecutableAmount;
    }

    public class InvoiceLineType
    {
        public string ReceiverContractReference;
        public string ItemDescription;
        public double Quantity;
        public double UnitPriceWithoutTax;
        public double TotalCost;
        [XmlArrayItem("Discount", IsNullable = false)]
        public DiscountType[] DiscountsAndRebates;
        public double GrossAmount;
        [XmlArrayItem("Tax", IsNullable = false)]
        public InvoiceLineTypeTax[] TaxesOutputs;
        public SpecialTaxableEventType SpecialTaxableEvent;
        public string ArticleCode;
    }

    public class DiscountType
    {
        public string DiscountReason;
        public double DiscountRate;
        /// <summary>
        /// While false, DiscountRate is left out and DiscountAmount carries the discount alone.
        /// </summary>
        [XmlIgnore]
        public bool DiscountRateSpecified;
        public double DiscountAmount;
    }

    /// <summary>
    /// Same fields as TaxOutputType, as a separate type for the taxes of a single line.
    /// </summary>
    public class InvoiceLineTypeTax
    {
        public TaxTypeCodeType TaxTypeCode;
        public double TaxRate;
        public AmountType TaxableBase;
        public AmountType TaxAmount;
        public double EquivalenceSurcharge;
        [XmlIgnore]
        public bool EquivalenceSurchargeSpecified;
        public AmountType EquivalenceSurchargeAmount;
    }

    public class SpecialTaxableEventType
    {
        public SpecialTaxableEventCodeType SpecialTaxableEventCode;
        public string SpecialTaxableEventReason;
    }

    public enum SpecialTaxableEventCodeType
    {
        [XmlEnum("01")]
        Item01,
        [XmlEnum("02")]
        Item02,
    }

    public class InstallmentType
    {
        /// <summary>
        /// Like IssueDate, only the date part is written.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime InstallmentDueDate;
        public double InstallmentAmount;
        public PaymentMeansType PaymentMeans;
        public AccountType AccountToBeCredited;
        public AccountType AccountToBeDebited;
    }

    public enum PaymentMeansType
    {
        [XmlEnum("02")]
        Item02,
        [XmlEnum("04")]
        Item04,
    }

    /// <summary>
    /// Item is written as IBAN or AccountNumber according to ItemElementName, because both
    /// candidates are strings and the type alone cannot choose. An unset ItemElementName is IBAN,
    /// its first member.
    /// </summary>
    public class AccountType
    {
        [XmlElement("IBAN", typeof(string))]
        [XmlElement("AccountNumber", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;
        [XmlIgnore]
        public ItemChoiceType ItemElementName;
        public string BankCode;
        public string BranchCode;
        /// <summary>
        /// Written as BranchInSpainAddress when it holds an AddressType, and left out while null.
        /// </summary>
        [XmlElement("BranchInSpainAddress", typeof(AddressType))]
        public object Item1;
        public string BIC;
    }

    /// <summary>
    /// IncludeInSchema = false keeps this enum out of the schema. It only tells the serializer
    /// which element name AccountType.Item takes.
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        IBAN,
        AccountNumber,
    }
}
