// The UBL model Validators names as UblDocuments.V1.OASIS.UBL.v21 is ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.
global using UblDocuments = ObraRix.Ubl.Documents;

// Namespaces that rule files import and that hold nothing they use.
namespace Validators.Utils { }
namespace Validators.Utilities { }
namespace Validators.Core.Interfaces { }
namespace Validators.UBL.V21.Constants { }
namespace Validators.UBL.V21.Messages { }
namespace Validators.UBL.V21.Lib { }
namespace Validators.UBL.V21.Interfaces { }
namespace Validators.UBL.V21.FiscalIdentifikator.Params { }
namespace Validators.UBL.V21.AdditionalReferences { }
namespace Validators.UBL.V21.Resources { }
namespace Validators.UBL.V21.Models.Configs { }
namespace Validators.UBL.V21.Rules.DataTypes { }
namespace Validators.UBL.V21.Rules.Custom { }
namespace ObraRix.Ubl.Documents.V1.OASIS.UBL.v21.Extensions { }
