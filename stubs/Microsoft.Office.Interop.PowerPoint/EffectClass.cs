// Stand-in for an object implementing Office's Microsoft.Office.Interop.PowerPoint.Effect (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// An animation effect of a sequence.
    /// </summary>
    public class EffectClass : Effect
    {
        private readonly Sequence _sequence;

        /// <summary>
        /// Initializes an effect of <paramref name="sequence"/> that animates <paramref name="shape"/>.
        /// </summary>
        internal EffectClass(Sequence sequence, Shape shape)
        {
            _sequence = sequence;
            Shape = shape;
        }

        /// <summary>
        /// The shape the effect animates.
        /// </summary>
        public Shape Shape { get; set; }

        /// <summary>
        /// The timing of the effect.
        /// </summary>
        public Timing Timing { get; } = new Timing();

        /// <summary>
        /// The kind of the effect.
        /// </summary>
        public MsoAnimEffect EffectType { get; set; } = MsoAnimEffect.msoAnimEffectCustom;

        /// <summary>
        /// The parameters of the effect.
        /// </summary>
        public EffectParameters EffectParameters { get; } = new EffectParameters();

        /// <summary>
        /// The first character of the animated text (0: the effect animates no text).
        /// </summary>
        public int TextRangeStart { get; }

        /// <summary>
        /// The length of the animated text.
        /// </summary>
        public int TextRangeLength { get; }

        /// <summary>
        /// The paragraph the effect animates (0: the whole shape).
        /// </summary>
        public int Paragraph { get; set; }

        /// <summary>
        /// The name shown for the effect: the name of its shape.
        /// </summary>
        public string DisplayName => Shape?.Name ?? string.Empty;

        /// <summary>
        /// Whether the effect is an exit effect.
        /// </summary>
        public MsoTriState Exit { get; set; } = MsoTriState.msoFalse;

        /// <summary>
        /// The behaviors of the effect.
        /// </summary>
        public AnimationBehaviors Behaviors { get; } = new AnimationBehaviors();

        /// <summary>
        /// What the effect does besides moving the shape.
        /// </summary>
        public EffectInformation EffectInformation { get; } = new EffectInformationClass();

        /// <summary>
        /// Moves the effect to the 1-based position <paramref name="toPos"/> of its sequence.
        /// </summary>
        public void MoveTo(int toPos)
        {
            _sequence.Items.Remove(this);
            _sequence.Items.Insert(System.Math.Min(System.Math.Max(toPos, 1), _sequence.Items.Count + 1) - 1, this);
        }

        /// <summary>
        /// Deletes the effect.
        /// </summary>
        public void Delete()
        {
            _sequence.Items.Remove(this);
        }

        /// <summary>
        /// A copy of the effect in <paramref name="sequence"/>, animating <paramref name="shape"/>.
        /// </summary>
        internal EffectClass CopyFor(Sequence sequence, Shape shape)
        {
            var copy = new EffectClass(sequence, shape)
            {
                EffectType = EffectType,
                Paragraph = Paragraph,
                Exit = Exit,
            };
            copy.Timing.CopyFrom(Timing);
            return copy;
        }
    }
}
