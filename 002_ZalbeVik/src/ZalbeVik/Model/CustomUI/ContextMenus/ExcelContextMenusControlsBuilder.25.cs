using PowerUser.Model.LocalConfiguration;
using ZalbeVik.Model.CustomUI;
using Microsoft.Office.Core;
using PowerUser.Model;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
using PowerUser.Model.CustomUI.Dependencies;
using PowerUser.View.CustomUI;
using PowerUser.Model.Services.OpenExternalApplications;
using PowerUser.Services.OpenExternalApplications;
using PowerUser.Services.ApplicationsSpecificServices.Excel.RemoveDuplicatesMainWindow;
namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
    {
    }
}
