using System;

namespace PuCommon.Model.Serialization
{
    /// <summary>
    /// Marks a class whose objects Power-user saves as JSON (in files or shape texts) and reads back:
    /// its serialized members form a stored format to keep readable.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class PuSerializableAttribute : Attribute
    {
    }
}
