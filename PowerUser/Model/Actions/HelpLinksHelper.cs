using PowerUser.Model.Server;

namespace PowerUser.Model.Actions
{
    /// <summary>
    /// Builds the addresses of the help articles of Power-user.
    /// </summary>
    public static class HelpLinksHelper
    {
        private const string HELP_ARTICLES_PAGE = "support/solutions/articles/";

        /// <summary>
        /// Gets the complete address of a help article.
        /// </summary>
        /// <param name="article">The article (e.g. 80001021624-mekko-charts); empty for the user guide.</param>
        /// <returns>The address.</returns>
        public static string GetCompleteHelpLink(string article)
        {
            return ServerManager.Instance.ServerAddress + HELP_ARTICLES_PAGE + article;
        }
    }
}
