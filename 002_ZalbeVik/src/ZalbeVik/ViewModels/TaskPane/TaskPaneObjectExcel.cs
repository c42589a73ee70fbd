/*
 * Specializes the task pane object for Excel, passing every constructor argument unchanged to the
 * base and exposing the active Office object as a workbook.
 */
using PowerUser.Model.TaskPane;
using System.Windows.Forms;
using Microsoft.Office.Core;

namespace ZalbeVik.ViewModels.TaskPane;

internal class TaskPaneObjectExcel : TaskPaneObject
{
	public TaskPaneObjectExcel(string title, TaskPaneEnum type, UserControl windowsFormUserControl, object activeOfficeObject, MsoCTPDockPosition msoCtpDockPosition, int width, int height) : base(title, type, windowsFormUserControl, activeOfficeObject, msoCtpDockPosition, width, height)
	{
	}

	/// <summary>
	/// Yields null rather than throwing when the active Office object is not an IExcelWorkbook.
	/// </summary>
	public SelveRel.Excel.IExcelWorkbook Workbook => ActiveOfficeObject as SelveRel.Excel.IExcelWorkbook;
}
