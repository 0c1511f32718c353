/*
 * Tests the event provider over an event source. CreateProvider builds the provider from the
 * ComEventInterface attribute, as the runtime does. The tests show that each add makes its own
 * connection, that a remove ends one, and that Dispose ends all. A container without the event
 * interface throws on the first add. The assembly attribute makes these tests run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using evvaRex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    public class InteropTests
    {
        /// <summary>
        /// Creates the provider as the runtime does for a control: the type that the
        /// ComEventInterface attribute names, over the control's connection-point container.
        /// </summary>
        static _DbelderioEvents_Event CreateProvider(object control)
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
                typeof(_DbelderioEvents_Event), typeof(ComEventInterfaceAttribute));
            // NonPublic is in the binding flags because the provider class is internal, so a
            // non-public constructor taking the control can be found.
            return (_DbelderioEvents_Event)Activator.CreateInstance(attribute.EventProvider,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new object[] { control }, null);
        }

        [Fact]
        public void EventsReachTheirOwnHandlersUntilRemovedOrDisposed()
        {
            var control = new belderioEventSource();
            var provider = CreateProvider(control);
            var got = new List<string>();
            _DbelderioEvents_SockNotifyEventHandler sock = code => got.Add("sock " + code);
            _DbelderioEvents_pcsSendMessageEventHandler message = (code, text) => got.Add("message " + code + " " + text);
            provider.SockNotify += sock;
            provider.pcsSendMessage += message;
            // Each add advised its own sink, one for each of the two events, so the source holds
            // two.
            Assert.Equal(2, control.SinkCount);

            control.SockNotify(7);
            control.pcsSendMessage(3, "hello");
            Assert.Equal(new[] { "sock 7", "message 3 hello" }, got);

            got.Clear();
            provider.SockNotify -= sock;
            control.SockNotify(8);
            control.pcsSendMessage(4, "again");
            // Removing sock ends only its connection, so sock 8 is lost and the message still
            // arrives.
            Assert.Equal(new[] { "message 4 again" }, got);

            got.Clear();
            ((IDisposable)provider).Dispose();
            // Dispose unadvised the remaining connection, so the later message reaches no handler.
            Assert.Equal(0, control.SinkCount);
            control.pcsSendMessage(5, "gone");
            Assert.Empty(got);
        }

        [Fact]
        public void ASecondSubscriptionOfOneHandlerIsItsOwnConnection()
        {
            var control = new belderioEventSource();
            var provider = CreateProvider(control);
            int calls = 0;
            _DbelderioEvents_FlushStarEventHandler flush = flag => calls += flag;
            _DbelderioEvents_ProgressNotifyEventHandler progress = (code, current) => { };
            provider.ProgressNotify += progress;
            provider.FlushStar += flush;
            provider.FlushStar += flush;
            control.FlushStar(1);
            // One handler added twice made two connections, so a flag of 1 counts twice.
            Assert.Equal(2, calls);

            // One remove ends one of the two connections. The next FlushStar(1) raises calls to 3,
            // and the source keeps the progress and the remaining flush sinks.
            provider.FlushStar -= flush;
            control.FlushStar(1);
            Assert.Equal(3, calls);
            Assert.Equal(2, control.SinkCount);
            ((IDisposable)provider).Dispose();
        }

        [Fact]
        public void AControlWithoutTheEventInterfaceRefusesTheFirstAdd()
        {
            var provider = CreateProvider(new OtherEventSource());
            // Creating the provider did not touch the container. The first add asks it for the
            // connection point, and the COMException from that call reaches the caller.
            Assert.Throws<COMException>(() => provider.SockNotify += code => { });
            ((IDisposable)provider).Dispose();
        }

        /// <summary>
        /// A control whose connection points do not include _DbelderioEvents.
        /// </summary>
        class OtherEventSource : System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
        {
            /// <summary>
            /// Refuses every interface with the same HRESULT that belderioEventSource uses for an
            /// unknown one.
            /// </summary>
            public void FindConnectionPoint(ref Guid riid, out System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP)
            {
                throw new COMException("no connection point", unchecked((int)0x80040200));
            }

            public void EnumConnectionPoints(out System.Runtime.InteropServices.ComTypes.IEnumConnectionPoints ppEnum)
            {
                throw new NotImplementedException();
            }
        }
    }
}
