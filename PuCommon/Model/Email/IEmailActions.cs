namespace PuCommon.Model.Email
{
    /// <summary>
    /// The e-mail actions the user can start from Power-user's views.
    /// </summary>
    public interface IEmailActions
    {
    }
}
