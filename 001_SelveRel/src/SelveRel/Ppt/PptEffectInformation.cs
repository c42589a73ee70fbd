/*
 * Wraps a PowerPoint effect's information object, exposing its animation settings both as plain
 * values and as Results. Each plain property calls WrapperHelper with a null-conditional read and
 * collapses the outcome through Reduce to a fixed default, such as msoAnimAfterEffectNone,
 * msoFalse, msoAnimateLevelNone, msoAnimTextUnitEffectByParagraph, or null for PlaySettings and
 * SoundEffect. The TryTo methods return the same helper Result unreduced. The class has no
 * setters, and the Dim color format is the one member wrapped once at construction.
 */
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Pattern;
using SelveRel.Office;

namespace SelveRel.Ppt
{
    /// <summary>
    /// Wrapper of <see cref="Microsoft.Office.Interop.PowerPoint.EffectInformation"/>.
    /// </summary>
    public class PptEffectInformation
    {
        /// <summary>
        /// Built once in the constructor and returned by Dim on every call, so repeated reads of
        /// Dim share one PptColorFormat and the interop Dim object is read only at construction.
        /// </summary>
        private readonly PptColorFormat _pptColorFormat;

        /// <summary>
        /// Initializes an instance of <see cref="PptEffectInformation"/>.
        /// </summary>
        /// <param name="effectInformation">
        /// <see cref="Microsoft.Office.Interop.PowerPoint.EffectInformation"/> instance to wrap.
        /// </param>
        /// <param name="officeUndoService">
        /// <see cref="IOfficeUndoService"/> instance to manage the undo service.
        /// </param>
        public PptEffectInformation(EffectInformation effectInformation, IOfficeUndoService officeUndoService)
        {
            // Assigned before the color format is built because the next line reads this property;
            // a null argument is kept, and every getter then sees null through its
            // null-conditional access.
            EffectInformation = effectInformation;
            // With a null EffectInformation the color format receives null instead of throwing;
            // otherwise Dim is read here outside WrapperHelper, so an exception from that read
            // leaves the constructor. The undo service is handed only to this wrapper, since the
            // class writes nothing itself.
            _pptColorFormat = new PptColorFormat(EffectInformation?.Dim, officeUndoService);
        }

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.EffectInformation.Dim"/>
        public PptColorFormat Dim => _pptColorFormat;

        /// <summary>
        /// <see cref="Microsoft.Office.Interop.PowerPoint.EffectInformation"/> instance.
        /// </summary>
        public EffectInformation EffectInformation { get; }

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.EffectInformation.AfterEffect"/>
        public MsoAnimAfterEffect AfterEffect => 
            WrapperHelper.SafeGetStruct(() => EffectInformation?.AfterEffect).Reduce(MsoAnimAfterEffect.msoAnimAfterEffectNone);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.EffectInformation.AnimateBackground"/>
        public Microsoft.Office.Core.MsoTriState AnimateBackground => 
            WrapperHelper.SafeGetStruct(() => EffectInformation?.AnimateBackground).Reduce(Microsoft.Office.Core.MsoTriState.msoFalse);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.EffectInformation.AnimateTextInReverse"/>
        public Microsoft.Office.Core.MsoTriState AnimateTextInReverse => 
            WrapperHelper.SafeGetStruct(() => EffectInformation?.AnimateTextInReverse).Reduce(Microsoft.Office.Core.MsoTriState.msoFalse);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.EffectInformation.BuildByLevelEffect"/>
        public MsoAnimateByLevel BuildByLevelEffect => 
            WrapperHelper.SafeGetStruct(() => EffectInformation?.BuildByLevelEffect).Reduce(MsoAnimateByLevel.msoAnimateLevelNone);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.EffectInformation.PlaySettings"/>
        public PlaySettings PlaySettings => 
            WrapperHelper.SafeGetClass(() => EffectInformation?.PlaySettings).Reduce((PlaySettings)null);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.EffectInformation.SoundEffect"/>
        public SoundEffect SoundEffect => 
            WrapperHelper.SafeGetClass(() => EffectInformation?.SoundEffect).Reduce((SoundEffect)null);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.EffectInformation.TextUnitEffect"/>
        public MsoAnimTextUnitEffect TextUnitEffect => 
            WrapperHelper.SafeGetStruct(() => EffectInformation?.TextUnitEffect).Reduce(MsoAnimTextUnitEffect.msoAnimTextUnitEffectByParagraph);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.EffectInformation.AfterEffect"/>
        public Result<Microsoft.Office.Interop.PowerPoint.MsoAnimAfterEffect> TryToGetAfterEffect() => 
            WrapperHelper.SafeGetStruct(() => EffectInformation?.AfterEffect);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.EffectInformation.AnimateBackground"/>
        public Result<Microsoft.Office.Core.MsoTriState> TryToGetAnimateBackground() => 
            WrapperHelper.SafeGetStruct(() => EffectInformation?.AnimateBackground);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.EffectInformation.AnimateTextInReverse"/>
        public Result<Microsoft.Office.Core.MsoTriState> TryToGetAnimateTextInReverse() => 
            WrapperHelper.SafeGetStruct(() => EffectInformation?.AnimateTextInReverse);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.EffectInformation.BuildByLevelEffect"/>
        public Result<Microsoft.Office.Interop.PowerPoint.MsoAnimateByLevel> TryGoGetBuildByLevelEffect() => 
            WrapperHelper.SafeGetStruct(() => EffectInformation?.BuildByLevelEffect);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.EffectInformation.PlaySettings"/>
        public Result<PlaySettings> TryToGetPlaySettings() => 
            WrapperHelper.SafeGetClass(() => EffectInformation?.PlaySettings);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.EffectInformation.SoundEffect"/>
        public Result<SoundEffect> TryToGetSoundEffect() => 
            WrapperHelper.SafeGetClass(() => EffectInformation?.SoundEffect);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.EffectInformation.TextUnitEffect"/>
        public Result<Microsoft.Office.Interop.PowerPoint.MsoAnimTextUnitEffect> TryToGetTextUnitEffect() => 
            WrapperHelper.SafeGetStruct(() => EffectInformation?.TextUnitEffect);
    }
}
