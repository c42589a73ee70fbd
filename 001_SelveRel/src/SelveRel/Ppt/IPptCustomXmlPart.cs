namespace SelveRel.Ppt
{
    /// <summary>
    /// Loads an XML string into a custom XML part and gives back a bool result.
    /// </summary>
    public interface IPptCustomXmlPart
    {
        bool LoadXml(string xml);
    }
}
