namespace PuCommon.Model.Logging
{
    /// <summary>
    /// The log of the objects of a type, which the services' container gives to the objects that ask for it.
    /// </summary>
    /// <typeparam name="T">The type whose objects write to the log.</typeparam>
    public interface ILogService<T>
    {
    }
}
