namespace PowerUser.Model.Office
{
    /// <summary>
    /// The versions of Office from which Office features exist.
    /// </summary>
    public static class OfficeDefinition
    {
        /// <summary>
        /// The first version with the File menu (the backstage view): Office 2010.
        /// </summary>
        public const PuOfficeApplicationVersion FileMenu = PuOfficeApplicationVersion.Office2010;
    }
}
