/*
 * Wraps a PowerPoint animation effect so reads and writes go through WrapperHelper rather than
 * touching the COM object directly. Plain properties collapse the helper's Result into a value
 * with Reduce and a fixed default, while the TryTo methods hand the Result itself back to the
 * caller. The shape, effect information and timing wrappers are built once in the constructor and
 * then returned unchanged. Every member reaches the effect through null-conditional access or an
 * explicit null check, and writes pass the undo service along to the helper.
 */
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Pattern;
using SelveRel.Office;

namespace SelveRel.Ppt
{
    /// <summary>
    /// Wrapper of <see cref="Microsoft.Office.Interop.PowerPoint.Effect"/>.
    /// </summary>
    /// <remarks>Should only be used when <see cref="Microsoft.Office.Interop.PowerPoint.PowerPointApplication" /> is started.</remarks> 
    public class PptEffect : IPptEffect
    {
        /// <summary>
        /// Kept for the setters, Delete and the three child wrappers; the color manager is only
        /// handed to PptShape and is not stored.
        /// </summary>
        private readonly IOfficeUndoService _officeUndoService;

        /// <summary>
        /// Initializes an instance of <see cref="PptEffect"/>. 
        /// </summary>
        /// <param name="effect"><see cref="Microsoft.Office.Interop.PowerPoint.Effect" /> instance to wrap.</param>
        /// <param name="officeUndoService"><see cref="IOfficeUndoService"/> instance to manage the undo service.</param>
        /// <param name="colorManager"><see cref="IOfficeColorManager"/> instance to manage colors.</param>
        public PptEffect(Microsoft.Office.Interop.PowerPoint.Effect effect, IOfficeUndoService officeUndoService, 
            IOfficeColorManager colorManager)
        {
            // Assigned first because the wrappers below read the Effect property; with a null
            // effect each of them receives null rather than the constructor throwing.
            Effect = effect;
            // Must be set before the wrappers below, which are given this field rather than the
            // parameter.
            _officeUndoService = officeUndoService;
            // The effect's Shape, EffectInformation and Timing are read here once, outside
            // WrapperHelper, so an exception from those reads leaves the constructor, and the
            // wrappers reflect the objects obtained at construction.
            Shape = new PptShape(Effect?.Shape, _officeUndoService, colorManager);
            EffectInformation = new PptEffectInformation(Effect?.EffectInformation, _officeUndoService); 
            Timing = new PptTiming(Effect?.Timing, _officeUndoService);
        }

        /// <summary>
        /// <see cref="Microsoft.Office.Interop.PowerPoint.Effect"/> instance.
        /// </summary>
        public Microsoft.Office.Interop.PowerPoint.Effect Effect { get; }

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.Effect.EffectInformation"/>
        public PptEffectInformation EffectInformation { get; }

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.Effect.Timing"/>
        public PptTiming Timing { get; }

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.Effect.DisplayName"/>
        public string DisplayName => WrapperHelper.SafeGetClass(() => Effect?.DisplayName).Reduce(string.Empty);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.Effect.EffectType"/>
        public Microsoft.Office.Interop.PowerPoint.MsoAnimEffect EffectType => WrapperHelper.SafeGetStruct(() => Effect?.EffectType).Reduce(Microsoft.Office.Interop.PowerPoint.MsoAnimEffect.msoAnimEffectCustom);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.Effect.Exit"/>
        public Microsoft.Office.Core.MsoTriState Exit
        {
            // With a null Effect the null-conditional makes the lambda yield null instead of
            // throwing; Reduce then turns the Result into a plain MsoTriState, with msoFalse as
            // the fallback.
            get => WrapperHelper.SafeGetStruct(() => Effect?.Exit).Reduce(Microsoft.Office.Core.MsoTriState.msoFalse);
            // The setter drops the Result of SafeSetStruct, so a caller that needs to know whether
            // the write succeeded should use TryToSetExit, which runs the same lambda and returns
            // it.
            set => WrapperHelper.SafeSetStruct(v =>
                {
                    // Without this guard, assigning through a null Effect would raise
                    // NullReferenceException inside the lambda; with it, setting Exit on an empty
                    // wrapper does nothing.
                    if (Effect is null)
                        return;
                    // Writes the lambda's argument v; the lambda never reads value directly.
                    Effect.Exit = v;
                }, value, _officeUndoService);
        }

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.Effect.Paragraph"/>
        public int Paragraph
        {
            // Falls back to 0, the same default TextRangeLength and TextRangeStart use.
            get => WrapperHelper.SafeGetStruct(() => Effect?.Paragraph).Reduce(0);
            // As with Exit, the Result of the write is dropped here; TryToSetParagraph returns it.
            set => WrapperHelper.SafeSetStruct(v =>
                {
                    if (Effect is null)
                        return;
                    Effect.Paragraph = v;
                }, value, _officeUndoService);
        }

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.Effect.TextRangeLength"/>
        public int TextRangeLength => WrapperHelper.SafeGetStruct(() => Effect?.TextRangeLength).Reduce(0);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.Effect.TextRangeStart"/>
        public int TextRangeStart => WrapperHelper.SafeGetStruct(() => Effect?.TextRangeStart).Reduce(0);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.Effect.Behaviors"/>
        public AnimationBehaviors Behaviors => WrapperHelper.SafeGetClass(() => Effect?.Behaviors).Reduce((AnimationBehaviors)null);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.Effect.EffectParameters"/>
        public EffectParameters EffectParameters => WrapperHelper.SafeGetClass(() => Effect?.EffectParameters).Reduce((EffectParameters)null);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.Effect.Shape"/>
        public PptShape Shape { get; }

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.Effect.Delete"/>
        public void Delete()
        {
            // SaveState runs before the deletion and is reached even when Effect is null and
            // nothing gets removed.
            _officeUndoService.SaveState();
            // Not routed through WrapperHelper, so a COM failure here reaches the caller after the
            // state has already been saved.
            Effect?.Delete();
        }

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.Effect.MoveTo(int)"/>
        public void MoveTo(int index) => Effect?.MoveTo(index);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.Effect.DisplayName"/>
        public Result<string> TryToGetDisplayName() => 
            WrapperHelper.SafeGetClass(() => Effect?.DisplayName);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.Effect.EffectType"/>
        public Result<Microsoft.Office.Interop.PowerPoint.MsoAnimEffect> TryToGetEffectType() => 
            WrapperHelper.SafeGetStruct(() => Effect?.EffectType);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.Effect.Exit"/>
        public Result<Microsoft.Office.Core.MsoTriState> TryToGetExit() => 
            WrapperHelper.SafeGetStruct(() => Effect?.Exit);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.Effect.Exit"/>
        public Result TryToSetExit(Microsoft.Office.Core.MsoTriState value) =>
            WrapperHelper.SafeSetStruct(v =>
            {
                // Same guard as the Exit setter, so with a null effect the lambda returns without
                // writing.
                if (Effect is null)
                    return;
                Effect.Exit = v;
            }, value, _officeUndoService);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.Effect.Paragraph"/>
        public Result<int> TryToGetParagraph() =>
            WrapperHelper.SafeGetStruct(() => Effect?.Paragraph);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.Effect.Paragraph"/>
        public Result TryToSetParagraph(int value) =>
            WrapperHelper.SafeSetStruct(v =>
            {
                // Mirrors the Paragraph setter; the only difference is that the Result of
                // SafeSetStruct is returned.
                if (Effect is null)
                    return;
                Effect.Paragraph = v;
            }, value, _officeUndoService);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.Effect.TextRangeLength"/>
        public Result<int> TryToGetTextRangeLength() =>
            WrapperHelper.SafeGetStruct(() => Effect?.TextRangeLength);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.Effect.TextRangeStart"/>
        public Result<int> TryToGetTextRangeStart() =>
            WrapperHelper.SafeGetStruct(() => Effect?.TextRangeStart);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.Effect.Behaviors"/>
        public Result<AnimationBehaviors> TryToGetBehaviors() =>
            WrapperHelper.SafeGetClass(() => Effect?.Behaviors);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.Effect.EffectParameters"/>
        public Result<EffectParameters> TryToGetEffectParameters() =>
            WrapperHelper.SafeGetClass(() => Effect?.EffectParameters);
    }
}
