/*
 * Wraps a PowerPoint animation Timing so each of its settings can be read and written without the
 * caller checking for a missing Timing first. Every setting appears twice: once as a property
 * whose getter collapses the WrapperHelper result through Reduce with a fixed fallback, and once
 * as a TryToGet/TryToSet pair that returns the Result unreduced. Reads pass SafeGetStruct or
 * SafeGetClass a lambda that reaches Timing through ?., and writes pass SafeSetStruct or
 * SafeSetClass a lambda that skips the assignment when Timing is null. Each write also hands over
 * the undo service, which together with the wrapped Timing is the only state the class holds.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Pattern;
using SelveRel.Office;

namespace SelveRel.Ppt {
    public class PptTiming {
        /// <summary>
        /// Exposed as-is so callers can reach the COM Timing directly; it is set once in the
        /// constructor and may be null, which every accessor below allows for in its lambda.
        /// </summary>
        public Timing Timing { get; }
        /// <summary>
        /// Passed into every SafeSet call so that all writes go through the same undo handling; no
        /// getter uses it.
        /// </summary>
        private readonly IOfficeUndoService _officeUndoService;

        /// <summary>
        /// Neither argument is checked, so a null timing is stored as given: reads then hand the
        /// helper a null value, and writes skip the assignment.
        /// </summary>
        public PptTiming(Timing timing, IOfficeUndoService officeUndoService) {
            Timing = timing;
            _officeUndoService = officeUndoService;
        }

        public float Accelerate {
            // Timing?.Accelerate is a float? that becomes null when Timing is null; whatever
            // SafeGetStruct returns is collapsed by Reduce, with 0f as the fallback, and every
            // struct-typed property below repeats this pattern with only the fallback changed.
            get => WrapperHelper.SafeGetStruct<float>(() => Timing?.Accelerate).Reduce(0f);
            // The new value reaches Timing through the lambda argument v rather than a capture,
            // and the null check sits inside the lambda, so it runs at the moment the helper
            // invokes it.
            set => WrapperHelper.SafeSetStruct<float>((v) => { if (Timing != null) { Timing.Accelerate = v; } }, value, _officeUndoService);
        }

        public MsoTriState AutoReverse {
            // MsoTriState properties fall back to msoFalse, so a fallback looks exactly like a
            // real false; use TryToGetAutoReverse when the difference matters.
            get => WrapperHelper.SafeGetStruct<MsoTriState>(() => Timing?.AutoReverse).Reduce(MsoTriState.msoFalse);
            set => WrapperHelper.SafeSetStruct<MsoTriState>((v) => { if (Timing != null) { Timing.AutoReverse = v; } }, value, _officeUndoService);
        }

        public MsoTriState BounceEnd {
            get => WrapperHelper.SafeGetStruct<MsoTriState>(() => Timing?.BounceEnd).Reduce(MsoTriState.msoFalse);
            set => WrapperHelper.SafeSetStruct<MsoTriState>((v) => { if (Timing != null) { Timing.BounceEnd = v; } }, value, _officeUndoService);
        }

        public float BounceEndIntensity {
            get => WrapperHelper.SafeGetStruct<float>(() => Timing?.BounceEndIntensity).Reduce(0f);
            set => WrapperHelper.SafeSetStruct<float>((v) => { if (Timing != null) { Timing.BounceEndIntensity = v; } }, value, _officeUndoService);
        }

        public float Decelerate {
            get => WrapperHelper.SafeGetStruct<float>(() => Timing?.Decelerate).Reduce(0f);
            set => WrapperHelper.SafeSetStruct<float>((v) => { if (Timing != null) { Timing.Decelerate = v; } }, value, _officeUndoService);
        }

        public float Duration {
            get => WrapperHelper.SafeGetStruct<float>(() => Timing?.Duration).Reduce(0f);
            set => WrapperHelper.SafeSetStruct<float>((v) => { if (Timing != null) { Timing.Duration = v; } }, value, _officeUndoService);
        }

        public int RepeatCount {
            get => WrapperHelper.SafeGetStruct<int>(() => Timing?.RepeatCount).Reduce(0);
            set => WrapperHelper.SafeSetStruct<int>((v) => { if (Timing != null) { Timing.RepeatCount = v; } }, value, _officeUndoService);
        }

        public float RepeatDuration {
            get => WrapperHelper.SafeGetStruct<float>(() => Timing?.RepeatDuration).Reduce(0f);
            set => WrapperHelper.SafeSetStruct<float>((v) => { if (Timing != null) { Timing.RepeatDuration = v; } }, value, _officeUndoService);
        }

        public MsoAnimEffectRestart Restart {
            // The fallback is the enum's zero value rather than a named member.
            get => WrapperHelper.SafeGetStruct<MsoAnimEffectRestart>(() => Timing?.Restart).Reduce(default(MsoAnimEffectRestart));
            set => WrapperHelper.SafeSetStruct<MsoAnimEffectRestart>((v) => { if (Timing != null) { Timing.Restart = v; } }, value, _officeUndoService);
        }

        public MsoTriState RewindAtEnd {
            get => WrapperHelper.SafeGetStruct<MsoTriState>(() => Timing?.RewindAtEnd).Reduce(MsoTriState.msoFalse);
            set => WrapperHelper.SafeSetStruct<MsoTriState>((v) => { if (Timing != null) { Timing.RewindAtEnd = v; } }, value, _officeUndoService);
        }

        public MsoTriState SmoothEnd {
            get => WrapperHelper.SafeGetStruct<MsoTriState>(() => Timing?.SmoothEnd).Reduce(MsoTriState.msoFalse);
            set => WrapperHelper.SafeSetStruct<MsoTriState>((v) => { if (Timing != null) { Timing.SmoothEnd = v; } }, value, _officeUndoService);
        }

        public MsoTriState SmoothStart {
            get => WrapperHelper.SafeGetStruct<MsoTriState>(() => Timing?.SmoothStart).Reduce(MsoTriState.msoFalse);
            set => WrapperHelper.SafeSetStruct<MsoTriState>((v) => { if (Timing != null) { Timing.SmoothStart = v; } }, value, _officeUndoService);
        }

        public float Speed {
            get => WrapperHelper.SafeGetStruct<float>(() => Timing?.Speed).Reduce(0f);
            set => WrapperHelper.SafeSetStruct<float>((v) => { if (Timing != null) { Timing.Speed = v; } }, value, _officeUndoService);
        }

        public string TriggerBookmark {
            // A string is a reference type, so this goes through the Class helpers; the fallback
            // is string.Empty, which means callers of this property cannot tell an empty bookmark
            // from the fallback.
            get => WrapperHelper.SafeGetClass<string>(() => Timing?.TriggerBookmark).Reduce(string.Empty);
            set => WrapperHelper.SafeSetClass<string>((v) => { if (Timing != null) { Timing.TriggerBookmark = v; } }, value, _officeUndoService);
        }

        public float TriggerDelayTime {
            get => WrapperHelper.SafeGetStruct<float>(() => Timing?.TriggerDelayTime).Reduce(0f);
            set => WrapperHelper.SafeSetStruct<float>((v) => { if (Timing != null) { Timing.TriggerDelayTime = v; } }, value, _officeUndoService);
        }

        public Shape TriggerShape {
            // The fallback here is null, and the ! only silences the nullable warning, so callers
            // of this property must still expect a null Shape.
            get => WrapperHelper.SafeGetClass<Shape>(() => Timing?.TriggerShape).Reduce(null)!;
            set => WrapperHelper.SafeSetClass<Shape>((v) => { if (Timing != null) { Timing.TriggerShape = v; } }, value, _officeUndoService);
        }

        public MsoAnimTriggerType TriggerType {
            // Falls back to msoAnimTriggerNone, so whenever Reduce uses its fallback the timing
            // reports no trigger.
            get => WrapperHelper.SafeGetStruct<MsoAnimTriggerType>(() => Timing?.TriggerType).Reduce(MsoAnimTriggerType.msoAnimTriggerNone);
            set => WrapperHelper.SafeSetStruct<MsoAnimTriggerType>((v) => { if (Timing != null) { Timing.TriggerType = v; } }, value, _officeUndoService);
        }

        /// <summary>
        /// Each TryTo pair uses exactly the same lambda as its property but returns the helper's
        /// Result without Reduce, leaving the caller to decide what a failed or empty read means.
        /// </summary>
        public Result<float> TryToGetAccelerate() => WrapperHelper.SafeGetStruct<float>(() => Timing?.Accelerate);

        /// <summary>
        /// Returns the Result from SafeSetStruct unchanged; when Timing is null the lambda assigns
        /// nothing, and what that Result then reports is decided by the helper.
        /// </summary>
        public Result TryToSetAccelerate(float value) => WrapperHelper.SafeSetStruct<float>((v) => { if (Timing != null) { Timing.Accelerate = v; } }, value, _officeUndoService);

        public Result<MsoTriState> TryToGetAutoReverse() => WrapperHelper.SafeGetStruct<MsoTriState>(() => Timing?.AutoReverse);

        public Result TryToSetAutoReverse(MsoTriState value) => WrapperHelper.SafeSetStruct<MsoTriState>((v) => { if (Timing != null) { Timing.AutoReverse = v; } }, value, _officeUndoService);

        public Result<MsoTriState> TryToGetBounceEnd() => WrapperHelper.SafeGetStruct<MsoTriState>(() => Timing?.BounceEnd);

        public Result TryToSetBounceEnd(MsoTriState value) => WrapperHelper.SafeSetStruct<MsoTriState>((v) => { if (Timing != null) { Timing.BounceEnd = v; } }, value, _officeUndoService);

        public Result<float> TryToGetBounceEndIntensity() => WrapperHelper.SafeGetStruct<float>(() => Timing?.BounceEndIntensity);

        public Result TryToSetBounceEndIntensity(float value) => WrapperHelper.SafeSetStruct<float>((v) => { if (Timing != null) { Timing.BounceEndIntensity = v; } }, value, _officeUndoService);

        public Result<float> TryToGetDecelerate() => WrapperHelper.SafeGetStruct<float>(() => Timing?.Decelerate);

        public Result TryToSetDecelerate(float value) => WrapperHelper.SafeSetStruct<float>((v) => { if (Timing != null) { Timing.Decelerate = v; } }, value, _officeUndoService);

        public Result<float> TryToGetDuration() => WrapperHelper.SafeGetStruct<float>(() => Timing?.Duration);

        public Result TryToSetDuration(float value) => WrapperHelper.SafeSetStruct<float>((v) => { if (Timing != null) { Timing.Duration = v; } }, value, _officeUndoService);

        public Result<int> TryToGetRepeatCount() => WrapperHelper.SafeGetStruct<int>(() => Timing?.RepeatCount);

        public Result TryToSetRepeatCount(int value) => WrapperHelper.SafeSetStruct<int>((v) => { if (Timing != null) { Timing.RepeatCount = v; } }, value, _officeUndoService);

        public Result<float> TryToGetRepeatDuration() => WrapperHelper.SafeGetStruct<float>(() => Timing?.RepeatDuration);

        public Result TryToSetRepeatDuration(float value) => WrapperHelper.SafeSetStruct<float>((v) => { if (Timing != null) { Timing.RepeatDuration = v; } }, value, _officeUndoService);

        public Result<MsoAnimEffectRestart> TryToGetRestart() => WrapperHelper.SafeGetStruct<MsoAnimEffectRestart>(() => Timing?.Restart);

        public Result TryToSetRestart(MsoAnimEffectRestart value) => WrapperHelper.SafeSetStruct<MsoAnimEffectRestart>((v) => { if (Timing != null) { Timing.Restart = v; } }, value, _officeUndoService);

        public Result<MsoTriState> TryToGetRewindAtEnd() => WrapperHelper.SafeGetStruct<MsoTriState>(() => Timing?.RewindAtEnd);

        public Result TryToSetRewindAtEnd(MsoTriState value) => WrapperHelper.SafeSetStruct<MsoTriState>((v) => { if (Timing != null) { Timing.RewindAtEnd = v; } }, value, _officeUndoService);

        public Result<MsoTriState> TryToGetSmoothEnd() => WrapperHelper.SafeGetStruct<MsoTriState>(() => Timing?.SmoothEnd);

        public Result TryToSetSmoothEnd(MsoTriState value) => WrapperHelper.SafeSetStruct<MsoTriState>((v) => { if (Timing != null) { Timing.SmoothEnd = v; } }, value, _officeUndoService);

        public Result<MsoTriState> TryToGetSmoothStart() => WrapperHelper.SafeGetStruct<MsoTriState>(() => Timing?.SmoothStart);

        public Result TryToSetSmoothStart(MsoTriState value) => WrapperHelper.SafeSetStruct<MsoTriState>((v) => { if (Timing != null) { Timing.SmoothStart = v; } }, value, _officeUndoService);

        public Result<float> TryToGetSpeed() => WrapperHelper.SafeGetStruct<float>(() => Timing?.Speed);

        public Result TryToSetSpeed(float value) => WrapperHelper.SafeSetStruct<float>((v) => { if (Timing != null) { Timing.Speed = v; } }, value, _officeUndoService);

        public Result<string> TryToGetTriggerBookmark() => WrapperHelper.SafeGetClass<string>(() => Timing?.TriggerBookmark);

        public Result TryToSetTriggerBookmark(string value) => WrapperHelper.SafeSetClass<string>((v) => { if (Timing != null) { Timing.TriggerBookmark = v; } }, value, _officeUndoService);

        public Result<float> TryToGetTriggerDelayTime() => WrapperHelper.SafeGetStruct<float>(() => Timing?.TriggerDelayTime);

        public Result TryToSetTriggerDelayTime(float value) => WrapperHelper.SafeSetStruct<float>((v) => { if (Timing != null) { Timing.TriggerDelayTime = v; } }, value, _officeUndoService);

        /// <summary>
        /// No fallback is added here, so the Result may carry a null Shape.
        /// </summary>
        public Result<Shape> TryToGetTriggerShape() => WrapperHelper.SafeGetClass<Shape>(() => Timing?.TriggerShape);

        /// <summary>
        /// A null value is forwarded to the helper as given; nothing here checks it.
        /// </summary>
        public Result TryToSetTriggerShape(Shape value) => WrapperHelper.SafeSetClass<Shape>((v) => { if (Timing != null) { Timing.TriggerShape = v; } }, value, _officeUndoService);

        public Result<MsoAnimTriggerType> TryToGetTriggerType() => WrapperHelper.SafeGetStruct<MsoAnimTriggerType>(() => Timing?.TriggerType);

        /// <summary>
        /// Any new Timing setting needs both a property and a TryTo pair built on the same lambda,
        /// so that the two paths read and write it identically.
        /// </summary>
        public Result TryToSetTriggerType(MsoAnimTriggerType value) => WrapperHelper.SafeSetStruct<MsoAnimTriggerType>((v) => { if (Timing != null) { Timing.TriggerType = v; } }, value, _officeUndoService);
    }
}
