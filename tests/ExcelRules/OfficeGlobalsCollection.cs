using Xunit;

namespace Tests.ExcelRules
{
    /// <summary>
    /// The tests that set the add-ins' process-wide state (the Office application that OfficeGlobals and ConstantsExcel
    /// hand out): they run one at a time, after the tests that run in parallel.
    /// </summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class OfficeGlobalsCollection
    {
        /// <summary>
        /// The name of the collection.
        /// </summary>
        public const string Name = "Office globals";
    }
}
