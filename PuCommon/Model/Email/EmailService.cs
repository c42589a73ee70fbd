namespace PuCommon.Model.Email
{
    /// <summary>
    /// Writes e-mails to Power-user on behalf of the user.
    /// </summary>
    public class EmailService : IEmailService
    {
    }
}
