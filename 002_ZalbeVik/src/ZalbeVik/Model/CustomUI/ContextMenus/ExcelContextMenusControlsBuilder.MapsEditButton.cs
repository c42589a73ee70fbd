/*
 * Builds the Excel context-menu button for editing a data map's design. Each read of EditMap
 * creates a new button. Its visibility callback inspects the current Excel selection, and its
 * action passes the service provider to ExcelActions.EditMapDesign.
 */
using ZalbeVik.Model.Actions;
using ZalbeVik.Model.Helpers;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls;
using PuCommon.Model.Logging;
using ElroFen.Properties;
using System;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
	internal partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
	{
		protected ContextMenuButton EditMap
		{
			get
			{
				ContextMenuButton contextMenuButton = new ContextMenuButton();
				contextMenuButton.Id = "CONTEXT_MENU_BTN_EDIT_MAP";
				contextMenuButton.GetLabel = () => Translations.EDIT_MAP_DESIGN;
				// The button shows only when exactly one shape named POWER_USER_DATA_MAP is
				// selected and its alternative text is non-empty. Any exception while reading the
				// selection is logged and hides the button.
				contextMenuButton.GetVisible = delegate
				{
					try
					{
						dynamic selection = ConstantsExcel.Instance.Application.Selection;
						if (selection == null)
						{
							return false;
						}
						if (selection.ShapeRange == null)
						{
							return false;
						}
						if (selection.ShapeRange.Count != 1)
						{
							return false;
						}
						if (selection.ShapeRange.Name != "POWER_USER_DATA_MAP")
						{
							return false;
						}
						if (selection.ShapeRange.AlternativeText == "")
						{
							return false;
						}
						return true;
					}
					catch (Exception ex)
					{
						LogHelper.Error(ex);
						return false;
					}
				};
				contextMenuButton.GetImage = () => "maps_108x110.png";
				contextMenuButton.OnAction = "OnButtonClicked";
				contextMenuButton.ExecuteAction = delegate
				{
					try
					{
						// Failures are logged and not rethrown, so an error while editing ends
						// here.
						ExcelActions.EditMapDesign(_serviceProvider);
					}
					catch (Exception ex)
					{
						LogHelper.Error(ex);
					}
				};
				return contextMenuButton;
			}
		}
	}
}
