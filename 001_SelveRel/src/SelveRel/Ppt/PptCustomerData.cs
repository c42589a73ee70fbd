/*
 * Wraps a PowerPoint CustomerData store so that adding a custom XML part first records an undo
 * state, then returns the new part wrapped.
 */
using Microsoft.Office.Interop.PowerPoint;

using PuCommon.Model.Contracts;

using SelveRel.Office;

#pragma warning disable IDE0009, IDE1006, IDE0028, IDE0058, IDE0042

namespace SelveRel.Ppt
{
    public class PptCustomerData : IPptCustomerData
    {
        private readonly CustomerData _customerData;
        private readonly IOfficeUndoService _undoService;

        public PptCustomerData(CustomerData customerData, IOfficeUndoService undoService)
        {
            _customerData = customerData;
            _undoService = undoService;
        }

        /// <summary>
        /// Adds a new custom XML part to the customer data.
        /// </summary>
        public IPptCustomXmlPart Add()
        {
            _undoService.SaveState();
            // The new part gets the same undo service, so its later LoadXml calls also save state
            // first.
            return new PptCustomXmlPart(_customerData.Add(), _undoService);
        }
    }
}
