namespace PuCommon.Model.Email
{
    /// <summary>
    /// Writes e-mails to Power-user (support, sales) on behalf of the user.
    /// </summary>
    public interface IEmailService
    {
    }
}
