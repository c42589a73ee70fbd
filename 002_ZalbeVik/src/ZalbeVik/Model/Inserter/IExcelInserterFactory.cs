using PowerUser.Model.Services;

namespace ZalbeVik.Model.Inserter
{
    /// <summary>
    /// Makes the Excel inserter.
    /// </summary>
    internal interface IExcelInserterFactory
    {
        /// <summary>Makes the inserter that works with the given services.</summary>
        IExcelInserter Create(IPuServiceProvider serviceProvider);
    }
}
