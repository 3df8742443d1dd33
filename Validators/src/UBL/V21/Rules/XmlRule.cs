using System;
using ObraRix.Ubl.Documents.V1.OASIS.UBL.v21;

namespace Validators.UBL.V21.Rules
{
    /// <summary>
    /// A row of the XmlRules.Rules table: its codes, message, predicate over the invoice and the
    /// path it names. The table's predicates are true when the rule is broken (data missing).
    /// </summary>
    internal class XmlRule
    {
        internal XmlRule(string code, string message, Func<InvoiceType, bool> predicate, string path)
            : this(new[] { code }, message, predicate, path)
        {
        }

        internal XmlRule(string[] codes, string message, Func<InvoiceType, bool> predicate, string path)
        {
            Codes = codes;
            Message = message;
            Predicate = predicate;
            Path = path;
        }

        internal string[] Codes { get; }
        internal string Message { get; }
        internal Func<InvoiceType, bool> Predicate { get; }
        internal string Path { get; }
    }

    /// <summary>
    /// A date read from the document; the issue date converts to it.
    /// </summary>
    internal class XmlDateTime
    {
        internal DateTime Value { get; set; }

        public static implicit operator XmlDateTime(IssueDateType date) => date == null ? null : new XmlDateTime { Value = date.Value };
    }
}

namespace Validators.UBL.V21.Enums
{
    /// <summary>Codes of the rules in the XmlRules.Rules table.</summary>
    internal static class Pravila
    {
        internal const string BR_1 = "BR-1", BR_2 = "BR-2", BR_3 = "BR-3", BR_4 = "BR-4", BR_5 = "BR-5", BR_6 = "BR-6", BR_7 = "BR-7",
            BR_8 = "BR-8", BR_9 = "BR-9", BR_10 = "BR-10", BR_11 = "BR-11", BR_12 = "BR-12", BR_13 = "BR-13", BR_41 = "BR-41", BR_52 = "BR-52";
        internal const string BR_FIN_5 = "BR-FIN-5", BR_FIN_6 = "BR-FIN-6", BR_FIN_16 = "BR-FIN-16", BR_FIN_17 = "BR-FIN-17",
            BR_FIN_18 = "BR-FIN-18", BR_FIN_30 = "BR-FIN-30";
        internal const string BR_O_2 = "BR-O-2", BR_O_3 = "BR-O-3", BR_O_4 = "BR-O-4", BR_O_9 = "BR-O-9";
    }

    /// <summary>Currency codes of ISO 4217; NIJE_NAVEDENO is none given.</summary>
    internal enum KodoviValuta
    {
        NIJE_NAVEDENO,
        AED, AFN, ALL, AMD, ANG, AOA, ARS, AUD, AWG, AZN, BAM, BBD, BDT, BGN, BHD, BIF, BMD, BND, BOB, BRL, BSD, BTN, BWP, BYN, BZD,
        CAD, CDF, CHF, CLP, CNY, COP, CRC, CUP, CVE, CZK, DJF, DKK, DOP, DZD, EGP, ERN, ETB, EUR, FJD, FKP, GBP, GEL, GHS, GIP, GMD,
        GNF, GTQ, GYD, HKD, HNL, HRK, HTG, HUF, IDR, ILS, INR, IQD, IRR, ISK, JMD, JOD, JPY, KES, KGS, KHR, KMF, KPW, KRW, KWD, KYD,
        KZT, LAK, LBP, LKR, LRD, LSL, LYD, MAD, MDL, MGA, MKD, MMK, MNT, MOP, MRU, MUR, MVR, MWK, MXN, MYR, MZN, NAD, NGN, NIO, NOK,
        NPR, NZD, OMR, PAB, PEN, PGK, PHP, PKR, PLN, PYG, QAR, RON, RSD, RUB, RWF, SAR, SBD, SCR, SDG, SEK, SGD, SHP, SLE, SOS, SRD,
        SSP, STN, SYP, SZL, THB, TJS, TMT, TND, TOP, TRY, TTD, TWD, TZS, UAH, UGX, USD, UYU, UZS, VES, VND, VUV, WST, XAF, XCD, XOF,
        XPF, YER, ZAR, ZMW, ZWL
    }

    /// <summary>Tax schemes of a party.</summary>
    internal enum VrstaPDV
    {
        VAT
    }

    /// <summary>
    /// UNTDID 1001 document name codes; Enum.TryParse takes a numeric code such as 380 as it is,
    /// so only "none given" needs a name.
    /// </summary>
    internal enum VrstaDokumentaUNTDID1001Kodovi
    {
        NIJE_NAVEDENO = 0
    }

    /// <summary>UNTDID 1001 code of an additional document reference: 50, the original document.</summary>
    internal static class DocumentTypeCodes
    {
        internal const string _50 = "50";
    }

    /// <summary>Invoice period description code 322, an advance payment.</summary>
    internal static class InvoicePeriodCodes
    {
        internal const string _322 = "322";
    }
}
