/*
 * Names invoice document types by explicit numeric codes, so a parsed code converts by a cast:
 * (VrstaRacuna)380 is CommercialInvoice. The codes are sparse, so casting an unlisted number such
 * as 381 still succeeds but gives an unnamed value that Enum.IsDefined rejects.
 */
namespace Validators.UBL.V21.Enums
{
    internal enum VrstaRacuna
    {
        RequestForPayment = 71,
        DebitNoteGoodsServices = 80,
        MeteredServicesInvoice = 82,
        DebitNoteFinancialAdjustments = 84,
        TaxNotification = 102,
        FinalPaymentRequestWorkCompletion = 218,
        PaymentRequestCompletedUnits = 219,
        CommercialInvoiceWithPackingList = 331,
        CommercialInvoice = 380,
        CommissionNote = 382,
        DebitNote = 383,
        PrepaymentInvoice = 386,
        TaxInvoice = 388,
        FactoredInvoice = 393,
        ConsignmentInvoice = 395,
        ForwarderInvoiceDiscrepancyReport = 553,
        InsurerInvoice = 575,
        ForwarderInvoice = 623,
        FreightInvoice = 780,
        ClaimNotification = 817,
        ConsularInvoice = 870,
        PartialConstructionInvoice = 875,
        PartialFinalConstructionInvoice = 876,
        FinalConstructionInvoice = 877
    }
}
