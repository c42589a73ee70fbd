using ElroFen.Properties;
using Xunit;

namespace Tests.Localization
{
    public class TranslationsTests
    {
        [Fact]
        public void PropertyReadsItsTextAndFormattedTextTakesItsArgument()
        {
            Assert.Equal("Sphere", Translations.SPHERE_CONTEXTUAL_VIEW);
            Assert.Equal("The worksheet \"Data\" doesn't exist in the workbook.",
                string.Format(Translations.NOTIFICATION_TEXT_THE_WORKSHEET_X_DOES_NOT_EXIST_IN_THE_WORKBOOK, "Data"));
        }
    }
}
