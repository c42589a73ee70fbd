namespace PowerUser.Model.Library.Charts.Contextual
{
    /// <summary>
    /// The service that makes the trend adorners of chart series; each add-in registers its own.
    /// </summary>
    public interface IChartSeriesTrendAdornerFactory
    {
    }
}
