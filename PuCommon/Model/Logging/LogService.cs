namespace PuCommon.Model.Logging
{
    /// <summary>
    /// The log of the objects of a type: Power-user's log (<see cref="LogHelper"/>).
    /// </summary>
    /// <typeparam name="T">The type whose objects write to the log.</typeparam>
    public class LogService<T> : ILogService<T>
    {
    }
}
