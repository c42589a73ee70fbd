using System;
using System.Collections.Generic;
using PowerUser.Model.License;
using PowerUser.Model.Office;
using PuCommon.Model.Logging;

namespace PowerUser.Model.Inserter
{
    /// <summary>
    /// Guards the Power-user content of the library against mass copying: without a valid licence, only so many items, and
    /// so many templates, can be taken within a period; beyond, the insertion is refused.
    /// </summary>
    public class LibraryInserterIpCheck
    {
        private readonly IPuOfficeApplication _officeApplication;
        private readonly int _maxItems;
        private readonly TimeSpan _itemsPeriod;
        private readonly int _maxTemplates;
        private readonly TimeSpan _templatesPeriod;
        private readonly Queue<DateTime> _items = new Queue<DateTime>();
        private readonly Queue<DateTime> _templates = new Queue<DateTime>();

        /// <summary>
        /// Creates the check.
        /// </summary>
        /// <param name="officeApplication">The application the items are inserted into.</param>
        /// <param name="maxItems">The number of items that can be taken within the items period.</param>
        /// <param name="itemsPeriodMinutes">The items period, in minutes.</param>
        /// <param name="maxTemplates">The number of templates that can be taken within the templates period.</param>
        /// <param name="templatesPeriodMinutes">The templates period, in minutes.</param>
        public LibraryInserterIpCheck(IPuOfficeApplication officeApplication, int maxItems, int itemsPeriodMinutes, int maxTemplates,
                                      int templatesPeriodMinutes)
        {
            _officeApplication = officeApplication;
            _maxItems = maxItems;
            _itemsPeriod = TimeSpan.FromMinutes(itemsPeriodMinutes);
            _maxTemplates = maxTemplates;
            _templatesPeriod = TimeSpan.FromMinutes(templatesPeriodMinutes);
        }

        /// <summary>
        /// Records the taking of a template; refuses it when too many Power-user templates were taken within the period
        /// without a valid licence.
        /// </summary>
        /// <param name="isPowerUserContent">True for a template of a Power-user library (only those are guarded).</param>
        /// <exception cref="InvalidOperationException">Too many templates were taken within the period.</exception>
        public void CheckTemplates(bool isPowerUserContent)
        {
            if (!isPowerUserContent)
            {
                return;
            }

            Check(_templates, _maxTemplates, _templatesPeriod, "templates");
            Check(_items, _maxItems, _itemsPeriod, "items");
        }

        private void Check(Queue<DateTime> takings, int max, TimeSpan period, string what)
        {
            var now = DateTime.UtcNow;
            while (takings.Count > 0 && now - takings.Peek() > period)
            {
                takings.Dequeue();
            }

            if (takings.Count >= max && !LicenseManager.Instance.IsValidLicense)
            {
                LogHelper.Warning($"Library insertion refused in {_officeApplication?.GetType().Name}: more than {max} {what} within {period.TotalMinutes} minutes.");
                throw new InvalidOperationException($"No more than {max} {what} of the Power-user library can be taken within {period.TotalMinutes} minutes.");
            }

            takings.Enqueue(now);
        }
    }
}
