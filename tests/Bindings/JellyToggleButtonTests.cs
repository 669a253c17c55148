// Tests of the jelly toggle binding (002) through the stand-in JNI and the replacement library.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Xml.Linq;
using Com.Elroren.Jellytogglebutton;
using Xunit;

namespace MIRINOR.Tests.Bindings
{
    public class JellyToggleButtonTests
    {
        [Fact]
        public void ImmediateSetIsSilentAndTapReportsProgressAndState()
        {
            // As the layout inflater does: the bound type, built with (Context, IAttributeSet).
            var element = XElement.Parse("<com.elroren.jellytogglebutton.JellyToggleButton />");
            // The parsed element has no attributes, so the button is built from the (Context,
            // IAttributeSet) constructor with nothing set.
            var jtb = new JellyToggleButton(new Android.App.Application(), new AndroidHost.XmlAttributeSet(element));
            var events = new List<JellyToggleButton.StateChangeEventArgs>();
            var done = new ManualResetEventSlim();
            // Every event is recorded, but the wait is released only on the resting states Left or
            // Right. The intermediate states of the animation therefore don't end the wait early.
            jtb.StateChange += (sender, e) =>
            {
                Assert.Same(jtb, sender);
                lock (events)
                {
                    events.Add(e);
                }
                if (e.P1.Equals(State.Left) || e.P1.Equals(State.Right))
                {
                    done.Set();
                }
            };

            // The immediate set must change Checked without raising a single StateChange event.
            jtb.SetCheckedImmediately(true, false);
            Assert.True(jtb.Checked);
            Assert.Empty(events);

            // A tap: the device calls the Java side's performClick()Z, as JavaPeers does.
            IntPtr performClick = Android.Runtime.JNIEnv.GetMethodID(Android.Runtime.JNIEnv.GetObjectClass(jtb.Handle), "performClick", "()Z");
            // Calling performClick through the JNI method id makes the Java side route the tap to
            // the bound button. Checked flips at once, but the events arrive later, so the test
            // waits on done.
            Assert.True(Android.Runtime.JNIEnv.CallBooleanMethod(jtb.Handle, performClick));
            Assert.False(jtb.Checked);
            Assert.True(done.Wait(TimeSpan.FromSeconds(5)));
            // The events are read under the same lock the handler writes with, since the handler
            // may still be running.
            lock (events)
            {
                var last = events[events.Count - 1];
                Assert.True(last.P1.Equals(State.Left));
                Assert.Equal(0f, last.P0);
                Assert.Same(jtb, last.P2);
                // Besides the final Left event, at least one RightToLeft event must have a P0
                // strictly between 0 and 1.
                Assert.Contains(events, e => e.P1.Equals(State.RightToLeft) && e.P0 > 0 && e.P0 < 1);
            }

            // The flag is reset, and IsSet is checked without waiting. The Right event must
            // therefore have been raised before ToggleImmediately returned.
            done.Reset();
            jtb.ToggleImmediately();
            Assert.True(done.IsSet);
            Assert.True(jtb.Checked);
            Assert.True(events[events.Count - 1].P1.Equals(State.Right));
        }
    }
}
