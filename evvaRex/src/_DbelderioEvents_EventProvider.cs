/*
 * Bridges COM connection-point events to .NET delegates for four events: SockNotify, FlushStar,
 * ProgressNotify and pcsSendMessage. The constructor only stores the container. The first add_
 * call runs Init, which finds the connection point for the _DbelderioEvents source interface and
 * creates the sink list. Each add_ call advises a fresh _DbelderioEvents_SinkHelper that holds one
 * delegate and its cookie, and each remove_ call unadvises the first helper whose matching
 * delegate equals the handler. When the last helper goes, the connection point is released and
 * both fields are nulled, so a later add starts over with Init; every add and remove locks on the
 * instance.
 */
namespace evvaRex
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.InteropServices.ComTypes;
    using global::System.Collections;
    
    
    internal sealed partial class _DbelderioEvents_EventProvider : _DbelderioEvents_Event, IDisposable {
        
        /// <summary>
        /// Source object given to the constructor; kept for the whole lifetime so Init can look the
        /// connection point up again after a release.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One sink helper per registration, shared by all four events; null before the first add
        /// and again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not yet set up or already released; the add_ methods test this to decide
        /// whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            IConnectionPoint pConnectionPoint = null;
            // The GUID goes into a local because FindConnectionPoint takes it by ref.
            Guid tmpGuid = typeof(_DbelderioEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            // A new empty list replaces any old one; Init runs only when m_ConnectionPoint is
            // null, and the remove paths null the list at the same moment.
            m_aEventSinkHelpers = new ArrayList();
        }
        
        public void add_SockNotify(_DbelderioEvents_SockNotifyEventHandler handler) {
            // Locking on this serializes all adds and removes, so Init runs once per setup and the
            // list and connection point change together.
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DbelderioEvents_SinkHelper eventSinkHelper = new _DbelderioEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper with the COM source and hands back the cookie that a
                // later Unadvise needs.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only this one delegate field is set, so the helper matches only a SockNotify
                // removal; adding the same handler twice yields two helpers and needs two removes.
                eventSinkHelper.m_SockNotifyDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_SockNotify(_DbelderioEvents_SockNotifyEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means nothing is registered, so the call does nothing; a handler
                // that was never added also leaves everything unchanged.
                if (m_aEventSinkHelpers != null) {
                    // The count is read before removal, and the loop breaks right after RemoveAt,
                    // so the stale bound is never used as an index.
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < numEventSinks) {
                        _DbelderioEvents_SinkHelper eventSinkHelper = (_DbelderioEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegate equality compares target and method, so a different delegate
                        // instance for the same method on the same object still matches; helpers
                        // made for other events have this field null and are skipped.
                        if (eventSinkHelper.m_SockNotifyDelegate != null && eventSinkHelper.m_SockNotifyDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // numEventSinks is the count before RemoveAt, so 1 means the list is
                            // now empty; with one SockNotify and one FlushStar helper it is 2, and
                            // removing either keeps the connection point.
                            if (numEventSinks == 1) {
                                // Drops the runtime's reference to the COM connection point;
                                // nulling the field makes the next add run Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first match is removed per call.
                            break;
                        }
                        index = index + 1;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_SockNotify, with the handler stored in m_FlushStarDelegate.
        /// </summary>
        public void add_FlushStar(_DbelderioEvents_FlushStarEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DbelderioEvents_SinkHelper eventSinkHelper = new _DbelderioEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_FlushStarDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search and teardown as remove_SockNotify, matching on m_FlushStarDelegate; the
        /// last-helper test counts helpers of every event.
        /// </summary>
        public void remove_FlushStar(_DbelderioEvents_FlushStarEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < numEventSinks) {
                        _DbelderioEvents_SinkHelper eventSinkHelper = (_DbelderioEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_FlushStarDelegate != null && eventSinkHelper.m_FlushStarDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (numEventSinks == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_SockNotify, with the handler stored in m_ProgressNotifyDelegate.
        /// </summary>
        public void add_ProgressNotify(_DbelderioEvents_ProgressNotifyEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DbelderioEvents_SinkHelper eventSinkHelper = new _DbelderioEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_ProgressNotifyDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search and teardown as remove_SockNotify, matching on m_ProgressNotifyDelegate.
        /// </summary>
        public void remove_ProgressNotify(_DbelderioEvents_ProgressNotifyEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < numEventSinks) {
                        _DbelderioEvents_SinkHelper eventSinkHelper = (_DbelderioEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_ProgressNotifyDelegate != null && eventSinkHelper.m_ProgressNotifyDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (numEventSinks == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_SockNotify, with the handler stored in m_pcsSendMessageDelegate.
        /// </summary>
        public void add_pcsSendMessage(_DbelderioEvents_pcsSendMessageEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DbelderioEvents_SinkHelper eventSinkHelper = new _DbelderioEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_pcsSendMessageDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search and teardown as remove_SockNotify, matching on m_pcsSendMessageDelegate.
        /// </summary>
        public void remove_pcsSendMessage(_DbelderioEvents_pcsSendMessageEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int numEventSinks = m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < numEventSinks) {
                        _DbelderioEvents_SinkHelper eventSinkHelper = (_DbelderioEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_pcsSendMessageDelegate != null && eventSinkHelper.m_pcsSendMessageDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (numEventSinks == 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Only stores the container, so no COM connection exists until the first add; the cast
        /// throws InvalidCastException if aContainer does not implement IConnectionPointContainer.
        /// </summary>
        public _DbelderioEvents_EventProvider(object aContainer) {
            m_ConnectionPointContainer = (IConnectionPointContainer)aContainer;
        }
        
        /// <summary>
        /// Calls the class's Finalize directly, then suppresses finalization so the runtime does
        /// not run the finalizer a second time.
        /// </summary>
        public void Dispose() {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
