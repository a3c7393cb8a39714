// Namespaces that InTempX's files import (using) but that hold none of the types those files use.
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
namespace Telnotro.Api.Abstractions.Devices { }
namespace PubSub { }

// Framework and SDK namespaces that single files import and use nothing from (what those files
// use lives in other namespaces they import too).
namespace OnsetApp.Interface { }
namespace OnsetApp.Common { }
namespace OnsetApp.BL.Bulk.Exceptions { }
namespace OnsetApp.BL.Constants { }
namespace OnsetApp.BL.DataModel.OnsetCloud { }
namespace OnsetApp.BL.Dummies { }
namespace OnsetApp.BL.Enumerations { }
namespace OnsetApp.BL.Utilities { }
namespace OnsetApp.UI.Constants { }
namespace OnsetApp.UI.Helpers { }
namespace OnsetApp.UI.Ioc { }
namespace OnsetApp.UI.ViewModels.ConfigProfiles { }
namespace OnsetApp.UI.ViewModels.DeviceDetails { }
namespace OnsetApp.UI.ViewModels.Devices.DeviceInformation { }
namespace OnsetApp.UI.ViewModels.HoboFileViewer { }
namespace LorraVex.BLE { }
namespace LorraVex.Configuration.PropertyList.LoggerPropertyList { }
namespace LorraVex.Devices.DeviceUtilities { }
namespace LorraVex.Devices.Services { }
namespace LorraVex.MX { }
namespace LorraVex.Platform.Utilities { }
namespace LorraVex.Responses.ONSETRegister { }
