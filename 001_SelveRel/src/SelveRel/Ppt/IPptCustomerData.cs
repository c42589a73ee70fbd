namespace SelveRel.Ppt
{
    /// <summary>
    /// Adds a new custom XML part and returns it, ready for LoadXml.
    /// </summary>
    public interface IPptCustomerData
    {
        IPptCustomXmlPart Add();
    }
}
