// Stand-in for an object implementing Office's Microsoft.Office.Interop.PowerPoint.EffectInformation (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// What an animation effect does besides moving its shape.
    /// </summary>
    public class EffectInformationClass : EffectInformation
    {
        /// <summary>
        /// Initializes the information of an effect that dims nothing.
        /// </summary>
        internal EffectInformationClass()
        {
            Dim = new ColorFormat(this);
        }

        /// <summary>
        /// What happens to the shape after the effect.
        /// </summary>
        public MsoAnimAfterEffect AfterEffect { get; } = MsoAnimAfterEffect.msoAnimAfterEffectNone;

        /// <summary>
        /// Whether the background of the shape is animated with its text.
        /// </summary>
        public MsoTriState AnimateBackground { get; } = MsoTriState.msoFalse;

        /// <summary>
        /// Whether the text is animated in reverse order.
        /// </summary>
        public MsoTriState AnimateTextInReverse { get; } = MsoTriState.msoFalse;

        /// <summary>
        /// The level by which text is animated.
        /// </summary>
        public MsoAnimateByLevel BuildByLevelEffect { get; } = MsoAnimateByLevel.msoAnimateLevelNone;

        /// <summary>
        /// The color the shape dims to after the effect.
        /// </summary>
        public ColorFormat Dim { get; }

        /// <summary>
        /// How a media object plays in the effect.
        /// </summary>
        public PlaySettings PlaySettings { get; } = new PlaySettings();

        /// <summary>
        /// The sound of the effect.
        /// </summary>
        public SoundEffect SoundEffect { get; } = new SoundEffect();

        /// <summary>
        /// The unit by which text is animated.
        /// </summary>
        public MsoAnimTextUnitEffect TextUnitEffect { get; } = MsoAnimTextUnitEffect.msoAnimTextUnitEffectByParagraph;
    }
}
