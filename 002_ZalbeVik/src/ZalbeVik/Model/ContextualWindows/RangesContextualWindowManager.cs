/*
 * Decides whether to open a calendar popup for an Excel range, and shows it through a shared
 * contextual window manager. ShowContextualRanges reads the calendar setting, asks
 * GetWindowContextual for a view, and passes any non-null view on to be shown. A Calendar request
 * needs the setting on, no validation list and a date cell, while a CalendarContextMenu request
 * always gets a view.
 */
using System;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Interop.Excel;
using PowerUser.Model.ContextualWindows;
using PowerUser.Model.Office;
using ZalbeVik.Model.COM.Extensions;
using ZalbeVik.Model.UserSettings;
using ZalbeVik.Views.Contextual;
using PuCommon.Model.Contracts;
using PuCommon.Model.Logging;
using PuCommon.Model.Screens;

namespace ZalbeVik.Model.ContextualWindows
{
    internal class RangesContextualWindowManager : IRangesContextualWindowManager
    {
        #region Fields

        private readonly IContextualWindowManager _contextualWindowManager;
        private readonly IUserSettingsManagerExcel _userSettingsManagerExcel;
        private readonly IOfficeColorProvider _officeColorProvider;
        private readonly IMessenger _messenger;
        private readonly IScreenService _screenService;

        #endregion

        public RangesContextualWindowManager(IContextualWindowManager contextualWindowManager,
            IUserSettingsManagerExcel userSettingsManagerExcel, IOfficeColorProvider officeColorProvider,
            IMessenger messenger, IScreenService screenService)
        {
            contextualWindowManager.CheckParam(nameof(contextualWindowManager)).RequiresNotNull();
            userSettingsManagerExcel.CheckParam(nameof(userSettingsManagerExcel)).RequiresNotNull();
            officeColorProvider.CheckParam(nameof(officeColorProvider)).RequiresNotNull();
            messenger.CheckParam(nameof(messenger)).RequiresNotNull();
            screenService.CheckParam(nameof(screenService)).RequiresNotNull();

            _contextualWindowManager = contextualWindowManager;
            _userSettingsManagerExcel = userSettingsManagerExcel;
            _officeColorProvider = officeColorProvider;
            _messenger = messenger;
            _screenService = screenService;
        }

        public void ShowContextualRanges(Range range, ContextualRangeType contextualRangeType)
        {
            // Declared outside the try so the catch can close a view that was created but failed
            // to show.
            ExcelBaseWindowContextual windowContextual = null;
            try
            {
                // The setting is read on every call, so a change applies to the next request
                // without rebuilding this manager.
                windowContextual = GetWindowContextual(range, contextualRangeType, _userSettingsManagerExcel.IsCalendarActive);

                // Null means no popup fits this range, so nothing is shown and no error is raised.
                if (windowContextual is not null)
                {
                    _contextualWindowManager.ShowContextualWindow(windowContextual);
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                // The null-conditional covers failures inside GetWindowContextual, where no view
                // exists yet to close.
                windowContextual?.Close();
            }
        }

        private ExcelBaseWindowContextual GetWindowContextual(Range range,
            ContextualRangeType contextualRangeType, bool isCalendarActive)
        {
            switch (contextualRangeType)
            {
                case ContextualRangeType.Calendar:
                    {
                        // The checks run in order, so a date cell that also has a validation list
                        // still returns null at the next check.
                        if (!isCalendarActive)
                        {
                            return null;
                        }

                        if (range.HasValidationList())
                        {
                            return null;
                        }

                        if (range.IsDate())
                        {
                            // False marks the automatic request, and the context-menu path passes
                            // true.
                            return new ExcelCellCalendarContextualView(range, false, _messenger, _officeColorProvider, _screenService);
                        }

                        return null;
                    }
                case ContextualRangeType.CalendarContextMenu:
                    {
                        // This path skips the setting, validation and date checks, so the calendar
                        // opens for any range.
                        return new ExcelCellCalendarContextualView(range, true, _messenger, _officeColorProvider, _screenService);
                    }

            }

            // Any other request type ends here with no view.
            return null;
        }
    }
}
