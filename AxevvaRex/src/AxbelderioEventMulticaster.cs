/*
 * Receives event calls through the _DbelderioEvents interface and forwards each to the owning
 * Axbelderio. Each handler packs its arguments into a matching event object and passes it to the
 * parent's Raise method for that event.
 */
namespace AxevvaRex
{
    /// <summary>
    /// No class interface is generated, so COM sees this object only through the _DbelderioEvents
    /// interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxbelderioEventMulticaster : evvaRex._DbelderioEvents
    {
        /// <summary>
        /// Every handler dereferences the stored parent, so it must be set before any event is
        /// delivered.
        /// </summary>
        public AxbelderioEventMulticaster(Axbelderio parent)
        {
            this.parent = parent;
        }

        public virtual void SockNotify(int sockcode)
        {
            _DbelderioEvents_SockNotifyEvent e = new _DbelderioEvents_SockNotifyEvent(sockcode);
            // The parent, not this multicaster, is passed as the sender, so listeners see the
            // control itself as the event source.
            parent.RaiseOnSockNotify(parent, e);
        }
        public virtual void FlushStar(int flag)
        {
            _DbelderioEvents_FlushStarEvent e = new _DbelderioEvents_FlushStarEvent(flag);
            parent.RaiseOnFlushStar(parent, e);
        }
        public virtual void ProgressNotify(int code, int currentprogress)
        {
            _DbelderioEvents_ProgressNotifyEvent e = new _DbelderioEvents_ProgressNotifyEvent(code, currentprogress);
            parent.RaiseOnProgressNotify(parent, e);
        }
        public virtual void pcsSendMessage(int code, string message)
        {
            _DbelderioEvents_pcsSendMessageEvent e = new _DbelderioEvents_pcsSendMessageEvent(code, message);
            parent.RaiseOnpcsSendMessage(parent, e);
        }

        /// <summary>
        /// This is set only in the constructor.
        /// </summary>
        private Axbelderio parent;
    }
}
