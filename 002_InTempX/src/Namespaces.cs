// Namespaces that 002's files import (using) but that hold none of the types those files use.
// Declared here, empty, so that the usings resolve.

namespace InTempX.Enums { }
namespace InTempX.Models.Cloud { }
namespace InTempX.Models.Devices { }
namespace InTempX.Models.User { }
namespace InTempX.Resx { }
namespace InTempX.Services.SqliteRepos { }
namespace InTempX.Utilities { }
namespace InTempX.Validation.Rules { }
namespace InTempX.ViewModel { }
namespace InTempX.ViewModels.ActionMenu { }
namespace InTempX.ViewModels.Base { }
namespace InTempX.ViewModels.UiBindingHelpers { }
namespace InTempX.Views.Report { }

// Other names that single files import and use nothing from.
namespace Onset.Api.Abstractions { }
namespace Onset.Api.Common.Utilities { }
namespace Onset.App.Helpers { }
namespace Telnotro.Api.Abstractions.Devices { }
namespace PubSub { }
