using PowerUser.Model.LocalConfiguration;
using ZalbeVik.Model.CustomUI;
using Microsoft.Office.Core;
using PowerUser.Model;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
using PowerUser.Model.CustomUI.Dependencies;
using PowerUser.View.CustomUI;
using ZalbeVik.Services.Common.Languages;
using ZalbeVik.Model.CustomUI.Dependencies;
using ZalbeVik.Model.SpreadsheetApi.Accessors;
using PowerUser.Model.Services.OpenExternalApplications;
using ZalbeVik.Services.ApplicationsSpecificServices.Excel.Common;
using ZalbeVik.Services.ApplicationsSpecificServices.Excel;
using PowerUser.Services.OpenExternalApplications;
using PowerUser.Services.ApplicationsSpecificServices.Excel.RemoveDuplicatesMainWindow;
using ZalbeVik.Services.ApplicationsSpecificServices.Excel.RemoveDuplicatesMainWindow;
namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
    {
    }
}
