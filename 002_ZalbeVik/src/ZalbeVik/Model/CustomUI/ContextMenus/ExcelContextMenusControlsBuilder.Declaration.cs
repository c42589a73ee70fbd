using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
    {
    }
}
