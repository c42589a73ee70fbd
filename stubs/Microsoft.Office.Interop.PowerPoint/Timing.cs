// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Timing (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The timing of an animation effect.
    /// </summary>
    public class Timing
    {
        /// <summary>
        /// The share of the duration spent speeding up, from 0 to 1.
        /// </summary>
        public float Accelerate { get; set; }

        /// <summary>
        /// Whether the effect plays backwards after playing forwards.
        /// </summary>
        public MsoTriState AutoReverse { get; set; } = MsoTriState.msoFalse;

        /// <summary>
        /// Whether the effect bounces at its end.
        /// </summary>
        public MsoTriState BounceEnd { get; set; } = MsoTriState.msoFalse;

        /// <summary>
        /// The strength of the bounce at the end.
        /// </summary>
        public float BounceEndIntensity { get; set; }

        /// <summary>
        /// The share of the duration spent slowing down, from 0 to 1.
        /// </summary>
        public float Decelerate { get; set; }

        /// <summary>
        /// The duration, in seconds.
        /// </summary>
        public float Duration { get; set; }

        /// <summary>
        /// How many times the effect repeats.
        /// </summary>
        public int RepeatCount { get; set; }

        /// <summary>
        /// How long the effect repeats, in seconds.
        /// </summary>
        public float RepeatDuration { get; set; }

        /// <summary>
        /// Whether the effect restarts once it has played.
        /// </summary>
        public MsoAnimEffectRestart Restart { get; set; }

        /// <summary>
        /// Whether the shape goes back to its first state at the end.
        /// </summary>
        public MsoTriState RewindAtEnd { get; set; } = MsoTriState.msoFalse;

        /// <summary>
        /// Whether the effect slows down at its end.
        /// </summary>
        public MsoTriState SmoothEnd { get; set; } = MsoTriState.msoFalse;

        /// <summary>
        /// Whether the effect speeds up at its start.
        /// </summary>
        public MsoTriState SmoothStart { get; set; } = MsoTriState.msoFalse;

        /// <summary>
        /// The speed, in seconds.
        /// </summary>
        public float Speed { get; set; }

        /// <summary>
        /// The media bookmark that starts the effect.
        /// </summary>
        public string TriggerBookmark { get; set; } = string.Empty;

        /// <summary>
        /// The delay before the effect starts, in seconds.
        /// </summary>
        public float TriggerDelayTime { get; set; }

        /// <summary>
        /// The shape whose click starts the effect.
        /// </summary>
        public Shape TriggerShape { get; set; }

        /// <summary>
        /// What starts the effect.
        /// </summary>
        public MsoAnimTriggerType TriggerType { get; set; } = MsoAnimTriggerType.msoAnimTriggerNone;

        /// <summary>
        /// Copies the timing of <paramref name="source"/>.
        /// </summary>
        internal void CopyFrom(Timing source)
        {
            Accelerate = source.Accelerate;
            AutoReverse = source.AutoReverse;
            BounceEnd = source.BounceEnd;
            BounceEndIntensity = source.BounceEndIntensity;
            Decelerate = source.Decelerate;
            Duration = source.Duration;
            RepeatCount = source.RepeatCount;
            RepeatDuration = source.RepeatDuration;
            Restart = source.Restart;
            RewindAtEnd = source.RewindAtEnd;
            SmoothEnd = source.SmoothEnd;
            SmoothStart = source.SmoothStart;
            Speed = source.Speed;
            TriggerBookmark = source.TriggerBookmark;
            TriggerDelayTime = source.TriggerDelayTime;
            TriggerShape = source.TriggerShape;
            TriggerType = source.TriggerType;
        }
    }
}
