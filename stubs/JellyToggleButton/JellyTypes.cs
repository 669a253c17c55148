// Replacement of the Java classes com.elroren.jellytogglebutton.JellyTypes (Jelly enum, JellyStyle and its 18 styles): how the thumb outline stretches and moves; plain geometry, nothing is drawn.
using System;
using AndroidHost;

namespace JavaLibraries.Jellytogglebutton
{
    /// <summary>A jelly style: changes the four outline points (left p1, top p2, right p3,
    /// bottom p4) for the progress of the switch. The three methods are abstract in Java; a
    /// managed subclass supplies them through its overrides.</summary>
    [JavaClass("com/elroren/jellytogglebutton/JellyTypes/JellyStyle")]
    public class JellyStyle
    {
        public virtual void ChangeShape(PointWithHorizontalPoints p1, PointWithVerticalPoints p2, PointWithHorizontalPoints p3, PointWithVerticalPoints p4,
            float stretchDistance, float bezierControlValue, float bezierScaleRatioValue, float thumbRadius, float process, State state)
        {
            JniRuntime.CallOverride(this, "changeShape",
                "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V",
                out _, p1, p2, p3, p4, stretchDistance, bezierControlValue, bezierScaleRatioValue, thumbRadius, process, state);
        }

        public virtual void ChangeOffset(PointWithHorizontalPoints p1, PointWithVerticalPoints p2, PointWithHorizontalPoints p3, PointWithVerticalPoints p4,
            float totalLength, float extractLength, float process, State state, EaseType easeType)
        {
            JniRuntime.CallOverride(this, "changeOffset",
                "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V",
                out _, p1, p2, p3, p4, totalLength, extractLength, process, state, easeType);
        }

        public virtual float ExtractLength(float stretchDistance, float bezierControlValue, float bezierScaleRatioValue, float thumbRadius)
        {
            JniRuntime.CallOverride(this, "extractLength", "(FFFF)F", out object result, stretchDistance, bezierControlValue, bezierScaleRatioValue, thumbRadius);
            return result == null ? 0 : (float)result;
        }
    }

    /// <summary>The built-in styles, named by when the thumb stretches (Lazy: behind, at the
    /// start of the move; Active: ahead, towards the end), whether it wobbles and where (Stiff:
    /// no; Tremble Head/Body/Tail) and how its height follows the stretch (Fatty: grows;
    /// SlimJim: shrinks). Itself keeps the round thumb and only moves it.</summary>
    public abstract class BuiltInJellyStyle : JellyStyle
    {
        readonly bool active;
        readonly string tremble;
        readonly float thickness;

        protected BuiltInJellyStyle(bool active, string tremble, bool fatty)
        {
            this.active = active;
            this.tremble = tremble;
            thickness = fatty ? 0.2f : -0.2f;
        }

        /// <summary>How far the outline stretches at this progress: none at the ends, most late in
        /// the move (active) or early (lazy).</summary>
        float Stretch(float stretchDistance, float process)
        {
            float f = active ? process * process : 1 - (1 - process) * (1 - process);
            return stretchDistance * (float)Math.Sin(Math.PI * f);
        }

        public override void ChangeShape(PointWithHorizontalPoints p1, PointWithVerticalPoints p2, PointWithHorizontalPoints p3, PointWithVerticalPoints p4,
            float stretchDistance, float bezierControlValue, float bezierScaleRatioValue, float thumbRadius, float process, State state)
        {
            float stretch = Stretch(stretchDistance, process);
            bool toRight = state == State.LeftToRight || state == State.Right;
            // The moving side leads (active) or the other side trails (lazy).
            if (toRight == active)
            {
                p3.MoveX(toRight ? stretch : -stretch);
            }
            else
            {
                p1.MoveX(toRight ? -stretch : stretch);
            }
            float height = thumbRadius * thickness * (thumbRadius > 0 ? stretch / thumbRadius : 0);
            // The stub only checks whether tremble is null, so head, body and tail all give the
            // same wobble over the whole outline, unlike the library, where these styles wobble at
            // different places.
            if (tremble != null)
            {
                height *= (float)Math.Cos(process * Math.PI * 6);
            }
            p2.MoveY(-height);
            p4.MoveY(height);
            float handle = thumbRadius * bezierControlValue * (1 + bezierScaleRatioValue * (thumbRadius > 0 ? stretch / thumbRadius : 0));
            p1.ScaleX(handle);
            p3.ScaleX(handle);
        }

        public override void ChangeOffset(PointWithHorizontalPoints p1, PointWithVerticalPoints p2, PointWithHorizontalPoints p3, PointWithVerticalPoints p4,
            float totalLength, float extractLength, float process, State state, EaseType easeType)
        {
            float offset = (easeType ?? EaseType.Linear).GetOffset(process) * (totalLength - extractLength);
            p1.MoveX(offset);
            p2.MoveX(offset);
            p3.MoveX(offset);
            p4.MoveX(offset);
        }

        public override float ExtractLength(float stretchDistance, float bezierControlValue, float bezierScaleRatioValue, float thumbRadius)
        {
            return stretchDistance;
        }
    }

    [JavaClass("com/elroren/jellytogglebutton/JellyTypes/Itself")]
    public class Itself : JellyStyle
    {
        public override void ChangeShape(PointWithHorizontalPoints p1, PointWithVerticalPoints p2, PointWithHorizontalPoints p3, PointWithVerticalPoints p4,
            float stretchDistance, float bezierControlValue, float bezierScaleRatioValue, float thumbRadius, float process, State state)
        {
            float handle = thumbRadius * bezierControlValue;
            p1.ScaleX(handle);
            p3.ScaleX(handle);
            p2.ScaleY(handle);
            p4.ScaleY(handle);
        }

        public override void ChangeOffset(PointWithHorizontalPoints p1, PointWithVerticalPoints p2, PointWithHorizontalPoints p3, PointWithVerticalPoints p4,
            float totalLength, float extractLength, float process, State state, EaseType easeType)
        {
            float offset = (easeType ?? EaseType.Linear).GetOffset(process) * (totalLength - extractLength);
            p1.MoveX(offset);
            p2.MoveX(offset);
            p3.MoveX(offset);
            p4.MoveX(offset);
        }

        public override float ExtractLength(float stretchDistance, float bezierControlValue, float bezierScaleRatioValue, float thumbRadius) => 0;
    }

    [JavaClass("com/elroren/jellytogglebutton/JellyTypes/ActiveStiffFatty")]
    public class ActiveStiffFatty : BuiltInJellyStyle { public ActiveStiffFatty() : base(true, null, true) { } }

    [JavaClass("com/elroren/jellytogglebutton/JellyTypes/ActiveStiffSlimJim")]
    public class ActiveStiffSlimJim : BuiltInJellyStyle { public ActiveStiffSlimJim() : base(true, null, false) { } }

    [JavaClass("com/elroren/jellytogglebutton/JellyTypes/ActiveTrembleBodyFatty")]
    public class ActiveTrembleBodyFatty : BuiltInJellyStyle { public ActiveTrembleBodyFatty() : base(true, "body", true) { } }

    [JavaClass("com/elroren/jellytogglebutton/JellyTypes/ActiveTrembleBodySlimJim")]
    public class ActiveTrembleBodySlimJim : BuiltInJellyStyle { public ActiveTrembleBodySlimJim() : base(true, "body", false) { } }

    [JavaClass("com/elroren/jellytogglebutton/JellyTypes/ActiveTrembleHeadFatty")]
    public class ActiveTrembleHeadFatty : BuiltInJellyStyle { public ActiveTrembleHeadFatty() : base(true, "head", true) { } }

    [JavaClass("com/elroren/jellytogglebutton/JellyTypes/ActiveTrembleHeadSlimJim")]
    public class ActiveTrembleHeadSlimJim : BuiltInJellyStyle { public ActiveTrembleHeadSlimJim() : base(true, "head", false) { } }

    [JavaClass("com/elroren/jellytogglebutton/JellyTypes/ActiveTrembleTailFatty")]
    public class ActiveTrembleTailFatty : BuiltInJellyStyle { public ActiveTrembleTailFatty() : base(true, "tail", true) { } }

    [JavaClass("com/elroren/jellytogglebutton/JellyTypes/ActiveTrembleTailSlimJim")]
    public class ActiveTrembleTailSlimJim : BuiltInJellyStyle { public ActiveTrembleTailSlimJim() : base(true, "tail", false) { } }

    [JavaClass("com/elroren/jellytogglebutton/JellyTypes/LazyStiffFatty")]
    public class LazyStiffFatty : BuiltInJellyStyle { public LazyStiffFatty() : base(false, null, true) { } }

    [JavaClass("com/elroren/jellytogglebutton/JellyTypes/LazyStiffSlimJim")]
    public class LazyStiffSlimJim : BuiltInJellyStyle { public LazyStiffSlimJim() : base(false, null, false) { } }

    [JavaClass("com/elroren/jellytogglebutton/JellyTypes/LazyTrembleBodyFatty")]
    public class LazyTrembleBodyFatty : BuiltInJellyStyle { public LazyTrembleBodyFatty() : base(false, "body", true) { } }

    [JavaClass("com/elroren/jellytogglebutton/JellyTypes/LazyTrembleBodySlimJim")]
    public class LazyTrembleBodySlimJim : BuiltInJellyStyle { public LazyTrembleBodySlimJim() : base(false, "body", false) { } }

    [JavaClass("com/elroren/jellytogglebutton/JellyTypes/LazyTrembleHeadFatty")]
    public class LazyTrembleHeadFatty : BuiltInJellyStyle { public LazyTrembleHeadFatty() : base(false, "head", true) { } }

    [JavaClass("com/elroren/jellytogglebutton/JellyTypes/LazyTrembleHeadSlimJim")]
    public class LazyTrembleHeadSlimJim : BuiltInJellyStyle { public LazyTrembleHeadSlimJim() : base(false, "head", false) { } }

    [JavaClass("com/elroren/jellytogglebutton/JellyTypes/LazyTrembleTailFatty")]
    public class LazyTrembleTailFatty : BuiltInJellyStyle { public LazyTrembleTailFatty() : base(false, "tail", true) { } }

    [JavaClass("com/elroren/jellytogglebutton/JellyTypes/LazyTrembleTailSlimJim")]
    public class LazyTrembleTailSlimJim : BuiltInJellyStyle { public LazyTrembleTailSlimJim() : base(false, "tail", false) { } }

    /// <summary>Each instance takes one of the other built-in styles at random.</summary>
    [JavaClass("com/elroren/jellytogglebutton/JellyTypes/Random")]
    public class Random : JellyStyle
    {
        static readonly System.Random Pick = new System.Random();
        readonly JellyStyle chosen;

        public Random()
        {
            Jelly[] all = Jelly.Values();
            Jelly jelly;
            lock (Pick)
            {
                do
                {
                    jelly = all[Pick.Next(all.Length)];
                }
                while (jelly == Jelly.Random);
            }
            chosen = jelly.Create();
        }

        public override void ChangeShape(PointWithHorizontalPoints p1, PointWithVerticalPoints p2, PointWithHorizontalPoints p3, PointWithVerticalPoints p4,
            float stretchDistance, float bezierControlValue, float bezierScaleRatioValue, float thumbRadius, float process, State state)
            => chosen.ChangeShape(p1, p2, p3, p4, stretchDistance, bezierControlValue, bezierScaleRatioValue, thumbRadius, process, state);

        public override void ChangeOffset(PointWithHorizontalPoints p1, PointWithVerticalPoints p2, PointWithHorizontalPoints p3, PointWithVerticalPoints p4,
            float totalLength, float extractLength, float process, State state, EaseType easeType)
            => chosen.ChangeOffset(p1, p2, p3, p4, totalLength, extractLength, process, state, easeType);

        public override float ExtractLength(float stretchDistance, float bezierControlValue, float bezierScaleRatioValue, float thumbRadius)
            => chosen.ExtractLength(stretchDistance, bezierControlValue, bezierScaleRatioValue, thumbRadius);
    }

    /// <summary>The built-in styles; C is the style's class, and the methods use a style of it.</summary>
    [JavaClass("com/elroren/jellytogglebutton/JellyTypes/Jelly")]
    public sealed class Jelly : JavaEnum
    {
        static int count;
        JellyStyle style;

        Jelly(string name, Type styleClass)
            : base(name, count++)
        {
            C = styleClass;
        }

        /// <summary>Java's field c: the JellyStyle class of this constant.</summary>
        public readonly Type C;

        public static readonly Jelly ActiveStiffFatty = new Jelly("ACTIVE_STIFF_FATTY", typeof(ActiveStiffFatty));
        public static readonly Jelly ActiveStiffSlimJim = new Jelly("ACTIVE_STIFF_SLIM_JIM", typeof(ActiveStiffSlimJim));
        public static readonly Jelly ActiveTrembleBodyFatty = new Jelly("ACTIVE_TREMBLE_BODY_FATTY", typeof(ActiveTrembleBodyFatty));
        public static readonly Jelly ActiveTrembleBodySlimJim = new Jelly("ACTIVE_TREMBLE_BODY_SLIM_JIM", typeof(ActiveTrembleBodySlimJim));
        public static readonly Jelly ActiveTrembleHeadFatty = new Jelly("ACTIVE_TREMBLE_HEAD_FATTY", typeof(ActiveTrembleHeadFatty));
        public static readonly Jelly ActiveTrembleHeadSlimJim = new Jelly("ACTIVE_TREMBLE_HEAD_SLIM_JIM", typeof(ActiveTrembleHeadSlimJim));
        public static readonly Jelly ActiveTrembleTailFatty = new Jelly("ACTIVE_TREMBLE_TAIL_FATTY", typeof(ActiveTrembleTailFatty));
        public static readonly Jelly ActiveTrembleTailSlimJim = new Jelly("ACTIVE_TREMBLE_TAIL_SLIM_JIM", typeof(ActiveTrembleTailSlimJim));
        public static readonly Jelly Itself = new Jelly("ITSELF", typeof(Itself));
        public static readonly Jelly LazyStiffFatty = new Jelly("LAZY_STIFF_FATTY", typeof(LazyStiffFatty));
        public static readonly Jelly LazyStiffSlimJim = new Jelly("LAZY_STIFF_SLIM_JIM", typeof(LazyStiffSlimJim));
        public static readonly Jelly LazyTrembleBodyFatty = new Jelly("LAZY_TREMBLE_BODY_FATTY", typeof(LazyTrembleBodyFatty));
        public static readonly Jelly LazyTrembleBodySlimJim = new Jelly("LAZY_TREMBLE_BODY_SLIM_JIM", typeof(LazyTrembleBodySlimJim));
        public static readonly Jelly LazyTrembleHeadFatty = new Jelly("LAZY_TREMBLE_HEAD_FATTY", typeof(LazyTrembleHeadFatty));
        public static readonly Jelly LazyTrembleHeadSlimJim = new Jelly("LAZY_TREMBLE_HEAD_SLIM_JIM", typeof(LazyTrembleHeadSlimJim));
        public static readonly Jelly LazyTrembleTailFatty = new Jelly("LAZY_TREMBLE_TAIL_FATTY", typeof(LazyTrembleTailFatty));
        public static readonly Jelly LazyTrembleTailSlimJim = new Jelly("LAZY_TREMBLE_TAIL_SLIM_JIM", typeof(LazyTrembleTailSlimJim));
        public static readonly Jelly Random = new Jelly("RANDOM", typeof(Random));

        public static Jelly[] Values() => new[]
        {
            ActiveStiffFatty, ActiveStiffSlimJim, ActiveTrembleBodyFatty, ActiveTrembleBodySlimJim, ActiveTrembleHeadFatty,
            ActiveTrembleHeadSlimJim, ActiveTrembleTailFatty, ActiveTrembleTailSlimJim, Itself, LazyStiffFatty, LazyStiffSlimJim,
            LazyTrembleBodyFatty, LazyTrembleBodySlimJim, LazyTrembleHeadFatty, LazyTrembleHeadSlimJim, LazyTrembleTailFatty,
            LazyTrembleTailSlimJim, Random,
        };

        public static Jelly ValueOf(string name) => JavaEnums.ValueOf(Values(), name);

        internal JellyStyle Create() => (JellyStyle)Activator.CreateInstance(C);

        JellyStyle Style => style ?? (style = Create());

        public void ChangeShape(PointWithHorizontalPoints p1, PointWithVerticalPoints p2, PointWithHorizontalPoints p3, PointWithVerticalPoints p4,
            float stretchDistance, float bezierControlValue, float bezierScaleRatioValue, float thumbRadius, float process, State state)
            => Style.ChangeShape(p1, p2, p3, p4, stretchDistance, bezierControlValue, bezierScaleRatioValue, thumbRadius, process, state);

        public void ChangeOffset(PointWithHorizontalPoints p1, PointWithVerticalPoints p2, PointWithHorizontalPoints p3, PointWithVerticalPoints p4,
            float totalLength, float extractLength, float process, State state, EaseType easeType)
            => Style.ChangeOffset(p1, p2, p3, p4, totalLength, extractLength, process, state, easeType);

        public float ExtractLength(float stretchDistance, float bezierControlValue, float bezierScaleRatioValue, float thumbRadius)
            => Style.ExtractLength(stretchDistance, bezierControlValue, bezierScaleRatioValue, thumbRadius);
    }
}
