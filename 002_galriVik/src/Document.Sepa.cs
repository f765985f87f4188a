// The ISO 20022 credit transfer message (pain.001.001.03, the SEPA transfer file banks take) that Document
// serializes for the payroll and supplier remittances: the parts of the schema Document fills, in the schema's
// element order, each in the message's namespace.
using System;
using System.Xml.Serialization;

/// <summary>
/// XmlSerializer writes public fields in declaration order, so moving a field here or in any type
/// below changes the element order of the file. PmtInf, marked XmlElement, comes out as one PmtInf
/// element per array item, with no wrapping element.
/// </summary>
[XmlType(Namespace = SepaPain001.Ns)]
public class CustomerCreditTransferInitiationV03
{
    public GroupHeader32 GrpHdr;
    [XmlElement("PmtInf")] public PaymentInstructionInformation3[] PmtInf;
}

/// <summary>
/// Single source of the namespace string that every XmlType attribute in this file refers to.
/// </summary>
internal static class SepaPain001
{
    internal const string Ns = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03";
}

[XmlType(Namespace = SepaPain001.Ns)]
public class GroupHeader32
{
    public string MsgId;
    public DateTime CreDtTm;
    public string NbOfTxs;
    public decimal CtrlSum;
    /// <summary>
    /// Uses XmlSerializer's Specified pattern: CtrlSum is written only when this is true, and left
    /// out while it keeps its default false.
    /// </summary>
    [XmlIgnore] public bool CtrlSumSpecified;
    public PartyIdentification32 InitgPty;
}

[XmlType(Namespace = SepaPain001.Ns)]
public class PartyIdentification32
{
    public string Nm;
    public Party6Choice Id;
}

[XmlType(Namespace = SepaPain001.Ns)]
public class Party6Choice
{
    /// <summary>
    /// The element name follows the runtime type of Item: an OrganisationIdentification4 is written
    /// as OrgId, a PersonIdentification5 as PrvtId.
    /// </summary>
    [XmlElement("OrgId", typeof(OrganisationIdentification4))]
    [XmlElement("PrvtId", typeof(PersonIdentification5))]
    public object Item;
}

[XmlType(Namespace = SepaPain001.Ns)]
public class OrganisationIdentification4
{
    [XmlElement("Othr")] public GenericOrganisationIdentification1[] Othr;
}

[XmlType(Namespace = SepaPain001.Ns)]
public class GenericOrganisationIdentification1
{
    public string Id;
}

[XmlType(Namespace = SepaPain001.Ns)]
public class PersonIdentification5
{
    [XmlElement("Othr")] public GenericPersonIdentification1[] Othr;
}

[XmlType(Namespace = SepaPain001.Ns)]
public class GenericPersonIdentification1
{
    public string Id;
}

[XmlType(Namespace = SepaPain001.Ns)]
public class PaymentInstructionInformation3
{
    public string PmtInfId;
    public PaymentMethod3Code PmtMtd;
    /// <summary>
    /// It has no Specified flag, so it is always written, as true or false.
    /// </summary>
    public bool BtchBookg;
    public string NbOfTxs;
    public decimal CtrlSum;
    [XmlIgnore] public bool CtrlSumSpecified;
    public PaymentTypeInformation19 PmtTpInf;
    /// <summary>
    /// DataType date writes only the date part, as yyyy-MM-dd with no time, unlike CreDtTm, which
    /// keeps the time.
    /// </summary>
    [XmlElement(DataType = "date")] public DateTime ReqdExctnDt;
    public PartyIdentification32 Dbtr;
    public CashAccount16 DbtrAcct;
    public BranchAndFinancialInstitutionIdentification4 DbtrAgt;
    public ChargeBearerType1Code ChrgBr;
    /// <summary>
    /// One CdtTrfTxInf element per transfer, written after all the instruction-level fields.
    /// </summary>
    [XmlElement("CdtTrfTxInf")] public CreditTransferTransactionInformation10[] CdtTrfTxInf;
}

[XmlType(Namespace = SepaPain001.Ns)]
public class PaymentTypeInformation19
{
    public Priority2Code InstrPrty;
    public ServiceLevel8Choice SvcLvl;
    public LocalInstrument2Choice LclInstrm;
    public CategoryPurpose1Choice CtgyPurp;
}

[XmlType(Namespace = SepaPain001.Ns)]
public class ServiceLevel8Choice
{
    /// <summary>
    /// Both choices are strings, so the type can't tell them apart. ItemElementName decides whether
    /// Item is written as Cd or Prtry, and when left unset it is Cd, the enum's first member.
    /// </summary>
    [XmlElement("Cd", typeof(string))]
    [XmlElement("Prtry", typeof(string))]
    [XmlChoiceIdentifier("ItemElementName")]
    public string Item;
    [XmlIgnore] public ItemChoiceType4 ItemElementName;
}

[XmlType(Namespace = SepaPain001.Ns)]
public class LocalInstrument2Choice
{
    [XmlElement("Cd", typeof(string))]
    [XmlElement("Prtry", typeof(string))]
    [XmlChoiceIdentifier("ItemElementName")]
    public string Item;
    [XmlIgnore] public ItemChoiceType5 ItemElementName;
}

[XmlType(Namespace = SepaPain001.Ns)]
public class CategoryPurpose1Choice
{
    [XmlElement("Cd", typeof(string))]
    [XmlElement("Prtry", typeof(string))]
    [XmlChoiceIdentifier("ItemElementName")]
    public string Item;
    [XmlIgnore] public ItemChoiceType6 ItemElementName;
}

/// <summary>
/// Member names must match the element names in the XmlElement attributes they pick;
/// IncludeInSchema false keeps the enum out of any generated schema.
/// </summary>
[XmlType(Namespace = SepaPain001.Ns, IncludeInSchema = false)]
public enum ItemChoiceType4 { Cd, Prtry }

[XmlType(Namespace = SepaPain001.Ns, IncludeInSchema = false)]
public enum ItemChoiceType5 { Cd, Prtry }

[XmlType(Namespace = SepaPain001.Ns, IncludeInSchema = false)]
public enum ItemChoiceType6 { Cd, Prtry }

[XmlType(Namespace = SepaPain001.Ns)]
public class CashAccount16
{
    public AccountIdentification4Choice Id;
    public string Ccy;
}

[XmlType(Namespace = SepaPain001.Ns)]
public class AccountIdentification4Choice
{
    /// <summary>
    /// IBAN is the only mapped choice, so Item must hold a string.
    /// </summary>
    [XmlElement("IBAN", typeof(string))]
    public object Item;
}

[XmlType(Namespace = SepaPain001.Ns)]
public class BranchAndFinancialInstitutionIdentification4
{
    public FinancialInstitutionIdentification7 FinInstnId;
}

[XmlType(Namespace = SepaPain001.Ns)]
public class FinancialInstitutionIdentification7
{
    public string BIC;
}

[XmlType(Namespace = SepaPain001.Ns)]
public class CreditTransferTransactionInformation10
{
    public PaymentIdentification1 PmtId;
    public AmountType3Choice Amt;
    public BranchAndFinancialInstitutionIdentification4 CdtrAgt;
    public PartyIdentification32 Cdtr;
    public CashAccount16 CdtrAcct;
    public RemittanceInformation5 RmtInf;
}

[XmlType(Namespace = SepaPain001.Ns)]
public class PaymentIdentification1
{
    public string EndToEndId;
}

[XmlType(Namespace = SepaPain001.Ns)]
public class AmountType3Choice
{
    [XmlElement("InstdAmt", typeof(ActiveOrHistoricCurrencyAndAmount))]
    public object Item;
}

[XmlType(Namespace = SepaPain001.Ns)]
public class ActiveOrHistoricCurrencyAndAmount
{
    /// <summary>
    /// Ccy becomes an attribute and Value the element's text, giving for instance &lt;InstdAmt
    /// Ccy="EUR"&gt;12.34&lt;/InstdAmt&gt;.
    /// </summary>
    [XmlAttribute] public string Ccy;
    [XmlText] public decimal Value;
}

[XmlType(Namespace = SepaPain001.Ns)]
public class RemittanceInformation5
{
    /// <summary>
    /// Each string is written as its own Ustrd element.
    /// </summary>
    [XmlElement("Ustrd")] public string[] Ustrd;
}

/// <summary>
/// Values are written as their member names, such as TRF.
/// </summary>
[XmlType(Namespace = SepaPain001.Ns)]
public enum PaymentMethod3Code { CHK, TRF, TRA }

[XmlType(Namespace = SepaPain001.Ns)]
public enum Priority2Code { HIGH, NORM }

[XmlType(Namespace = SepaPain001.Ns)]
public enum ChargeBearerType1Code { DEBT, CRED, SHAR, SLEV }
