/*
 * JSON-serializable snapshot of one gradient stop: color as a Win32 integer, plus brightness,
 * tint-and-shade, position and transparency. OfficeGradientStops.UpdateGradientStops rebuilds
 * stops from a list of these.
 */
using Newtonsoft.Json;
using PuCommon.Model.Contracts;
using PuCommon.Model.Serialization;

namespace SelveRel.Office.Serialization;

[PuSerializable]
public class GradientStopSerialization
{
    /// <summary>
    /// Parameterless constructor for Json.NET, which fills the properties by their explicit JSON
    /// names.
    /// </summary>
    [JsonConstructor]
    public GradientStopSerialization()
    {
    }

    public GradientStopSerialization(OfficeGradientStop gradient)
    {
        // The contract check on gradient runs before any of its properties is read.
        PuContract.RequiresNotNull(PuContract.CheckParam(gradient, nameof(gradient)));

        Color = gradient.Color.ToWin32Color();
        Brightness = gradient.Color.Brightness;
        TintAndShade = gradient.Color.TintAndShade;

        Position = gradient.Position;
        Transparency = gradient.Transparency;
    }

    [JsonProperty(nameof(Transparency))]
    public float Transparency { get; set; }

    [JsonProperty(nameof(Position))]
    public float Position { get; set; }

    [JsonProperty(nameof(Brightness))]
    public float Brightness { get; set; }

    [JsonProperty(nameof(TintAndShade))]
    public float TintAndShade { get; set; }

    [JsonProperty(nameof(Color))]
    public int Color { get; set; }
}
