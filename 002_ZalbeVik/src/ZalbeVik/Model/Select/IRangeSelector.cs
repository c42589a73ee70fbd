using ZalbeVik.Model.COM;

namespace ZalbeVik.Model.Select
{
    /// <summary>
    /// Asks the user for a range.
    /// </summary>
    internal interface IRangeSelector
    {
        /// <summary>Asks for a range; null when the user cancels.</summary>
        PuRange SelectRange(string prompt, string title, object defaultAddress);
    }
}
