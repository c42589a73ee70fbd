using System;

using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;

using PuCommon.Model.Contracts;
using PuCommon.Model.Pattern;

using SelveRel.Office;
using ColorFormat = Microsoft.Office.Interop.PowerPoint.ColorFormat;

#pragma warning disable IDE0009, IDE1006, IDE0028, IDE0058, IDE0042, IDE0022

namespace SelveRel.Ppt
{
    /// <summary>
    /// Wraps a PowerPoint ColorFormat. A property getter turns a failed read, or a null
    /// ColorFormat, into a fixed fallback value. The TryTo methods return the Result itself, so a
    /// caller can tell a failed read from a real value.
    /// </summary>
    public class PptColorFormat
    {
        private readonly IOfficeUndoService _officeUndoService;

        public PptColorFormat(ColorFormat colorFormat, IOfficeUndoService officeUndoService)
        {
            ColorFormat = colorFormat;
            _officeUndoService = officeUndoService;
        }

        public ColorFormat ColorFormat { get; }

        /// <summary>
        /// The brightness of the specified object. Read/write Single.
        /// </summary>
        public float Brightness
        {
            // When ColorFormat is null the lambda yields null, and Reduce(0) then gives 0, just as
            // it does when the read throws.
            get => WrapperHelper.SafeGetStruct(() => ColorFormat?.Brightness).Reduce(0);
            // The null guard inside the lambda turns a missing ColorFormat into a write that does
            // nothing. The undo service is passed through to WrapperHelper together with the
            // value.
            set => WrapperHelper.SafeSetStruct(v => { if (ColorFormat != null) { ColorFormat.Brightness = v; } }, value, _officeUndoService);
        }

        /// <summary>
        /// The application that created the object. Read-only Integer.
        /// </summary>
        public int Creator => WrapperHelper.SafeGetStruct(() => ColorFormat?.Creator).Reduce(0);

        /// <summary>
        /// The theme color of the specified object. Read/write Long.
        /// </summary>
        public MsoThemeColorIndex ObjectThemeColor
        {
            // A failed read gives the enum value 0, which cannot be told apart from a stored 0.
            // Use TryToGetObjectThemeColor when that matters.
            get => WrapperHelper.SafeGetStruct(() => ColorFormat?.ObjectThemeColor).Reduce(0);
            set => WrapperHelper.SafeSetStruct(v => { if (ColorFormat != null) { ColorFormat.ObjectThemeColor = v; } }, value, _officeUndoService);
        }

        /// <summary>
        /// The red-green-blue value of the specified object. Read/write Integer.
        /// </summary>
        public int Rgb
        {
            // An RGB of 0 is also black, so a failed read looks like a black color here.
            // TryToGetRgb keeps the failure visible.
            get => WrapperHelper.SafeGetStruct(() => ColorFormat?.RGB).Reduce(0);
            set => WrapperHelper.SafeSetStruct(v => { if (ColorFormat != null) { ColorFormat.RGB = v; } }, value, _officeUndoService);
        }

        /// <summary>
        /// The color-scheme index of the specified object. Read/write PpColorSchemeIndex.
        /// </summary>
        public PpColorSchemeIndex SchemeColor
        {
            // Unlike the other getters, this one falls back to ppNotSchemeColor rather than 0, so
            // a failed read looks like a color with no scheme.
            get => WrapperHelper.SafeGetStruct(() => ColorFormat?.SchemeColor).Reduce(PpColorSchemeIndex.ppNotSchemeColor);
            set => WrapperHelper.SafeSetStruct(v => { if (ColorFormat != null) { ColorFormat.SchemeColor = v; } }, value, _officeUndoService);
        }

        /// <summary>
        /// The lightness value of the specified object. Read/write Single.
        /// </summary>
        public float TintAndShade
        {
            get => WrapperHelper.SafeGetStruct(() => ColorFormat?.TintAndShade).Reduce(0);
            set => WrapperHelper.SafeSetStruct(v => { if (ColorFormat != null) { ColorFormat.TintAndShade = v; } }, value, _officeUndoService);
        }

        /// <summary>
        /// The color type of the specified object. Read-only MsoColorType.
        /// </summary>
        public MsoColorType Type => WrapperHelper.SafeGetStruct(() => ColorFormat?.Type).Reduce(0);

        /// <summary>
        /// The brightness of the specified object. Read/write Single.
        /// </summary>
        /// <returns>The result contains the value of Brightness</returns>
        public Result<float> TryToGetBrightness()
        {
            // Same read as Brightness, but the failure stays in the Result and is not reduced to
            // 0.
            return WrapperHelper.SafeGetStruct(() => ColorFormat?.Brightness);
        }

        /// <summary>
        /// The brightness of the specified object. Read/write Single.
        /// </summary>
        public Result TryToSetBrightness(float value)
        {
            // Returns the outcome of the write, which the Brightness setter throws away. A null
            // ColorFormat makes the write do nothing and does not throw here.
            return WrapperHelper.SafeSetStruct(v => { if (ColorFormat != null) { ColorFormat.Brightness = v; } }, value, _officeUndoService);
        }

        /// <summary>
        /// The application that created the object. Read-only Integer.
        /// </summary>
        /// <returns>The result contains the value of Creator</returns>
        public Result<int> TryToGetCreator()
        {
            return WrapperHelper.SafeGetStruct(() => ColorFormat?.Creator);
        }

        /// <summary>
        /// The theme color of the specified object. Read/write Long.
        /// </summary>
        /// <returns>The result contains the value of ObjectThemeColor</returns>
        public Result<MsoThemeColorIndex> TryToGetObjectThemeColor()
        {
            return WrapperHelper.SafeGetStruct(() => ColorFormat?.ObjectThemeColor);
        }

        /// <summary>
        /// The theme color of the specified object. Read/write Long.
        /// </summary>
        public Result TryToSetObjectThemeColor(MsoThemeColorIndex value)
        {
            return WrapperHelper.SafeSetStruct(v => { if (ColorFormat != null) { ColorFormat.ObjectThemeColor = v; } }, value, _officeUndoService);
        }

        /// <summary>
        /// The red-green-blue value of the specified object. Read/write Integer.
        /// </summary>
        /// <returns>The result contains the value of Rgb</returns>
        public Result<int> TryToGetRgb()
        {
            return WrapperHelper.SafeGetStruct(() => ColorFormat?.RGB);
        }

        /// <summary>
        /// The red-green-blue value of the specified object. Read/write Integer.
        /// </summary>
        public Result TryToSetRgb(int value)
        {
            return WrapperHelper.SafeSetStruct(v => { if (ColorFormat != null) { ColorFormat.RGB = v; } }, value, _officeUndoService);
        }

        /// <summary>
        /// The color-scheme index of the specified object. Read/write PpColorSchemeIndex.
        /// </summary>
        /// <returns>The result contains the value of SchemeColor</returns>
        public Result<PpColorSchemeIndex> TryToGetSchemeIndex()
        {
            // Reads the same value as the SchemeColor property. The method name uses SchemeIndex
            // while the property is named SchemeColor.
            return WrapperHelper.SafeGetStruct(() => ColorFormat?.SchemeColor);
        }

        /// <summary>
        /// The color-scheme index of the specified object. Read/write PpColorSchemeIndex.
        /// </summary>
        public Result TryToSetSchemeIndex(PpColorSchemeIndex value)
        {
            // Writes SchemeColor. The null ColorFormat guard is the same as in the property
            // setter.
            return WrapperHelper.SafeSetStruct(v => { if (ColorFormat != null) { ColorFormat.SchemeColor = v; } }, value, _officeUndoService);
        }

        /// <summary>
        /// The lightness value of the specified object. Read/write Single.
        /// </summary>
        /// <returns>The result contains the value of TintAndShade</returns>
        public Result<float> TryToGetTintAndShade()
        {
            return WrapperHelper.SafeGetStruct(() => ColorFormat?.TintAndShade);
        }

        /// <summary>
        /// The lightness value of the specified object. Read/write Single.
        /// </summary>
        public Result TryToSetTintAndShade(float value)
        {
            return WrapperHelper.SafeSetStruct(v => { if (ColorFormat != null) { ColorFormat.TintAndShade = v; } }, value, _officeUndoService);
        }

        /// <summary>
        /// The color type of the specified object. Read-only MsoColorType.
        /// </summary>
        /// <returns>The result contains the value of Type</returns>
        public Result<MsoColorType> TryToGetType()
        {
            return WrapperHelper.SafeGetStruct(() => ColorFormat?.Type);
        }
    }
}
