/*
 * Tests the Axbelderio wrapper. The wrapper is advised on the event source through an
 * AxbelderioEventMulticaster, so control events reach its handlers with the wrapper as sender. A
 * wrapper with no control attached throws InvalidActiveXStateException from its members.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using AxevvaRex;
using evvaRex;
using Xunit;

namespace tests
{
    public class AxbelderioTests
    {
        [Fact]
        public void ControlEventsArriveAsWinFormsEventsFromTheWrapper()
        {
            var wrapper = new Axbelderio();
            var control = new belderioEventSource();
            var got = new List<string>();
            AxevvaRex._DbelderioEvents_SockNotifyEventHandler sock = (sender, e) =>
            {
                Assert.Same(wrapper, sender);
                got.Add("sock " + e.sockcode);
            };
            wrapper.SockNotify += sock;
            wrapper.ProgressNotify += (sender, e) =>
            {
                Assert.Same(wrapper, sender);
                got.Add("progress " + e.code + " " + e.currentprogress);
            };

            // What CreateSink does through ConnectionPointCookie, which Mono lacks.
            Guid events = typeof(_DbelderioEvents).GUID;
            IConnectionPoint point;
            ((IConnectionPointContainer)control).FindConnectionPoint(ref events, out point);
            int cookie;
            point.Advise(new AxbelderioEventMulticaster(wrapper), out cookie);

            control.SockNotify(9);
            control.ProgressNotify(2, 50);
            // The wrapper has no FlushStar handler, so this event adds nothing, and got holds
            // exactly the two entries in firing order.
            control.FlushStar(1);
            Assert.Equal(new[] { "sock 9", "progress 2 50" }, got);

            got.Clear();
            // The multicaster stays advised, but the wrapper now has no SockNotify handler, so
            // SockNotify(10) records nothing.
            wrapper.SockNotify -= sock;
            control.SockNotify(10);
            Assert.Empty(got);
            // The cookie from Advise removes the multicaster from the source's sinks.
            point.Unadvise(cookie);
        }

        [Fact]
        public void MembersThrowWhileNoControlIsAttached()
        {
            var wrapper = new Axbelderio();
            // This wrapper was never given a control, so a getter, a setter and a method all
            // throw.
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => wrapper.textX);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => wrapper.ActiveTextColor = System.Drawing.Color.Red);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => wrapper.SetBold(1));
        }
    }
}
