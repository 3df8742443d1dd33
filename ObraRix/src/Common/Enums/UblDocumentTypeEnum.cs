using System.ComponentModel;

namespace ObraRix.Common.Enums {
  /// <summary>
  /// Available UBL document types for processing
  /// </summary>
  public enum UblDocumentTypeEnum {
    /// <summary>
    /// N/A
    /// </summary>
    [Description( "Nepoznato" )]
    UNKNOWN = 0,
    /// <summary>
    /// eRačun
    /// </summary>
    [Description( "eRačun" )]
    INVOICE = 1,
    /// <summary>
    /// eOdobrenje
    /// </summary>
    [Description( "eOdobrenje" )]
    CREDIT_NOTE = 2,
    Unknown = UNKNOWN,
    Undefinied = UNKNOWN,
    NONE = UNKNOWN,
    Invoice = INVOICE,
    REGULAR_INVOICE = INVOICE,
    RACUN = INVOICE,
    UBL_INVOICE = INVOICE,
    CreditNote = CREDIT_NOTE,
    [Description( "Storno računa" )] RACUN_STORNO = 3
  }
}
