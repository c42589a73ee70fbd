/*
 * Puts a password on the active Excel workbook by overriding the add-password step of the base
 * view model.
 */
using PowerUser.ViewModels.Passwords;
using ZalbeVik.Model.Helpers;
using PuCommon.Model.Notifications;

namespace ZalbeVik.ViewModels.Passwords
{
    internal class ExcelAddPasswordViewModel : PasswordViewModel
    {
        public ExcelAddPasswordViewModel(INotificationManager notificationManager) : base(notificationManager)
        {
        }

        protected override void DoAddPassword(string password)
        {
            // Targets whichever workbook is active when this runs, not a fixed one.
            ConstantsExcel.Instance.Application.ActiveWorkbook.Password = password;
        }
    }
}
