/*
 * Implements the four events of _DbelderioEvents_Event on the provider, each passing its add or
 * remove to the matching add_ or remove_ method of this class. Finalize tears the provider down
 * under a lock on the provider: it unadvises each sink helper's cookie from the shared connection
 * point, then releases that point.
 */
namespace evvaRex
{
    using global::System;
    using global::System.Runtime.InteropServices;
    
    
    internal sealed partial class _DbelderioEvents_EventProvider {
        
        /// <summary>
        /// The event is an explicit interface member, so callers reach it only through an
        /// _DbelderioEvents_Event reference, as CreateProvider in the tests returns.
        /// </summary>
        event _DbelderioEvents_SockNotifyEventHandler _DbelderioEvents_Event.SockNotify {
            add { add_SockNotify(value); }
            remove { remove_SockNotify(value); }
        }
        
        event _DbelderioEvents_FlushStarEventHandler _DbelderioEvents_Event.FlushStar {
            add { add_FlushStar(value); }
            remove { remove_FlushStar(value); }
        }
        
        event _DbelderioEvents_ProgressNotifyEventHandler _DbelderioEvents_Event.ProgressNotify {
            add { add_ProgressNotify(value); }
            remove { remove_ProgressNotify(value); }
        }
        
        event _DbelderioEvents_pcsSendMessageEventHandler _DbelderioEvents_Event.pcsSendMessage {
            add { add_pcsSendMessage(value); }
            remove { remove_pcsSendMessage(value); }
        }
        
        /// <summary>
        /// Called by Dispose: ends every connection still open and releases the connection point.
        /// As teardown code it lets no exception out, and the fields are null afterwards.
        /// </summary>
        public void Finalize() {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint != null) {
                    // Each helper's m_dwCookie names its own connection, so a handler added twice
                    // is unadvised twice and SinkCount drops to zero.
                    foreach (_DbelderioEvents_SinkHelper eventSinkHelper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                // Because m_ConnectionPoint is null afterwards, a second call skips the loop.
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
