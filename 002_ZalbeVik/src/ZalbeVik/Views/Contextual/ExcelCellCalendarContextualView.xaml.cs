/*
 * Shows a date picker window anchored to an Excel cell range. The shared base gives subclasses
 * their view model under its Excel type. The calendar view sets its view model and screen position
 * before loading its XAML, then sets the view model up from the range.
 */
using System;
using PowerUser.Model.Office;
using ZalbeVik.Model.COM.Extensions;
using ZalbeVik.ViewModels.Contextual;
using GalaSoft.MvvmLight.Messaging;
using PowerUser.Views.Contextual;
using Microsoft.Office.Interop.Excel;
using PuCommon.Model.Notifications;
using PuCommon.Model.Screens;
using ElroFen.Properties;

namespace ZalbeVik.Views.Contextual
{
    public abstract class ExcelBaseWindowContextual : BaseWindowContextual
    {
        internal ExcelBaseWindowContextualViewModel ExcelViewModel
        {
            // The cast uses as, so this yields null when the base ViewModel holds a view model of
            // another type.
            get => ViewModel as ExcelBaseWindowContextualViewModel;
            set => ViewModel = value;
        }

        protected ExcelBaseWindowContextual(IMessenger messenger) : base(messenger)
        {

        }
    }
    
    public partial class ExcelCellCalendarContextualView : ExcelBaseWindowContextual
    {
        public ExcelCellCalendarContextualView(Range range, bool shouldOpenCalendar, IMessenger messenger, IOfficeColorProvider officeColorProvider, IScreenService screenService) : base(messenger)
        {
            var viewModel = new ExcelCellCalendarContextualViewModel(officeColorProvider);
            ExcelViewModel = viewModel;

            PuPoint puPoint = range.GetAbsolutePositionAlignTopRight(screenService);
            InitializeExcelWindow(puPoint);
            
            viewModel.Initialize(range);
            InitializeComponent();

            // CalendarDatePicker only exists after InitializeComponent, so the dropdown is opened
            // here; false leaves it closed.
            CalendarDatePicker.IsDropDownOpen = shouldOpenCalendar;

            DataContext = viewModel;
            if(viewModel.Close == null ) viewModel.Close = Close;
        }

        protected override string PuTitle => Translations.CELL_CALENDAR_CONTEXTUAL_VIEW;

        public override void AddStyle()
        {
        }

        public override void PostInitialize()
        {
            // Shifts the window 4 units right of its computed spot, for example Left 200 becomes
            // 204.
            Left += 4;
        }
    }
}
