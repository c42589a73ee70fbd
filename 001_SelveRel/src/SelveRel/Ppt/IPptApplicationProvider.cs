namespace SelveRel.Ppt
{
    /// <summary>
    /// Supplies an IPptApplication instance to code that needs one.
    /// </summary>
    public interface IPptApplicationProvider
    {
        IPptApplication PptApplication { get; }
    }
}
