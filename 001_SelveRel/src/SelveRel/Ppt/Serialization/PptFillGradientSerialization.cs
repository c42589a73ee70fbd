/*
 * Captures a gradient fill as a JSON-serializable snapshot. The constructor reads each gradient
 * setting from an IFillFormat and converts Office enums to the program's Pu enums. It also copies
 * every gradient stop into GradientStopSerialization objects. The parameterless constructor lets
 * Json.NET rebuild an instance and fill the properties by their JsonProperty names.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using PuCommon.Model.Contracts;
using PuCommon.Model.Serialization;
using SelveRel.Office;
using SelveRel.Office.EnumsConversion;
using SelveRel.Office.Extensions;
using SelveRel.Office.Serialization;

namespace SelveRel.Ppt.Serialization
{
    [PuSerializable]
    public class PptFillGradientSerialization
    {
        /// <summary>
        /// Marks the constructor Json.NET uses, since the class has two. Properties are then set
        /// from JSON, so GradientStops stays null if the JSON has none.
        /// </summary>
        [JsonConstructor]
        public PptFillGradientSerialization() {}

        public PptFillGradientSerialization(IFillFormat fillFormat)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(fillFormat, "fillFormat"));

            // set gradient style
            GradientStyle = fillFormat.GradientStyle.ToPuGradientStyle();
            // set gradient angle
            if (fillFormat.SupportsAngle())
                GradientAngle = fillFormat.GradientAngle;
            // set gradient color type
            GradientColorType = fillFormat.GradientColorType.ToPuGradientColorType();
            // set gradient degree
            if (fillFormat.GradientColorType == Microsoft.Office.Core.MsoGradientColorType.msoGradientOneColor)
                GradientDegree = fillFormat.GradientDegree;
            // set gradient variant
            GradientVariant = fillFormat.GradientVariant;
            // set preset gradient style
            PresetGradientType = fillFormat.PresetGradientType.ToPuPresetGradientType();
            // set rotation with shape
            RotateWithObject = fillFormat.RotateWithObject.IsTrue();
            // set gradient stops
            GradientStops = new List<GradientStopSerialization>();
            // Stops are read through a 1-based collection, so i runs from 1 to Count. Earlier in
            // this constructor, GradientAngle stays 0 unless SupportsAngle() holds, and
            // GradientDegree stays 0 unless the gradient is one-color.
            for (int i = 1; i <= fillFormat.GradientStops.Count; i++)
                GradientStops.Add(new GradientStopSerialization(fillFormat.GradientStops[i]));
        }

        [JsonProperty("PresetGradientType")]
        public PuPresetGradientType PresetGradientType { get; set; }

        [JsonProperty("GradientVariant")]
        public int GradientVariant { get; set; }

        [JsonProperty("GradientDegree")]
        public float GradientDegree { get; set; }

        [JsonProperty("GradientColorType")]
        public PuGradientColorType GradientColorType { get; set; }

        [JsonProperty("GradientAngle")]
        public float GradientAngle { get; set; }

        [JsonProperty("GradientStyle")]
        public PuGradientStyle GradientStyle { get; set; }

        [JsonProperty("RotateWithObject")]
        public bool RotateWithObject { get; set; }

        [JsonProperty("GradientStops")]
        public List<GradientStopSerialization> GradientStops { get; set; }
    }
}
