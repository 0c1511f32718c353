// Stand-in: the native ActiveX control (CLSID 1e731856-4fb7-49d1-8d06-4c6b14f68f18) is not on
// these machines, so this plain stand-in of its event source lets the project's code run. It is
// the control's connection-point container and its one connection point: it keeps the advised
// _DbelderioEvents sinks and raises the control's four events on them. Tests compile it in.
namespace evvaRex
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public class belderioEventSource : IConnectionPointContainer, IConnectionPoint, _DbelderioEvents
    {
        /// <summary>
        /// CONNECT_E_NOCONNECTION: the control has no connection point for the asked interface.
        /// </summary>
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private Dictionary<int, _DbelderioEvents> sinks = new Dictionary<int, _DbelderioEvents>();
        private int lastCookie = 0;

        public int SinkCount
        {
            get { return sinks.Count; }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DbelderioEvents).GUID)
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, (_DbelderioEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            sinks.Remove(dwCookie);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Each event goes to every sink advised when it fires, as the control fires it.
        /// </summary>
        public void SockNotify(int sockcode)
        {
            foreach (_DbelderioEvents sink in new List<_DbelderioEvents>(sinks.Values))
                sink.SockNotify(sockcode);
        }

        public void FlushStar(int flag)
        {
            foreach (_DbelderioEvents sink in new List<_DbelderioEvents>(sinks.Values))
                sink.FlushStar(flag);
        }

        public void ProgressNotify(int code, int currentprogress)
        {
            foreach (_DbelderioEvents sink in new List<_DbelderioEvents>(sinks.Values))
                sink.ProgressNotify(code, currentprogress);
        }

        public void pcsSendMessage(int code, string message)
        {
            foreach (_DbelderioEvents sink in new List<_DbelderioEvents>(sinks.Values))
                sink.pcsSendMessage(code, message);
        }
    }
}
