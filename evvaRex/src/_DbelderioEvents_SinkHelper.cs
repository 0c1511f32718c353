/*
 * Receives _DbelderioEvents callbacks as an object exposed to COM and hands each one, with its
 * arguments unchanged, to the matching delegate field. A callback whose field is null does
 * nothing, so each event can have a handler attached or not on its own.
 */
namespace evvaRex
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Helper class to implement _DbelderioEvents
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DbelderioEvents_SinkHelper : _DbelderioEvents
    {
        /// <summary>
        /// Starts at 0; no code in this class reads or changes it afterwards.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Public and assigned from outside; while null, SockNotify drops the event.
        /// </summary>
        public _DbelderioEvents_SockNotifyEventHandler m_SockNotifyDelegate;
        public _DbelderioEvents_FlushStarEventHandler m_FlushStarDelegate;
        public _DbelderioEvents_ProgressNotifyEventHandler m_ProgressNotifyDelegate;
        public _DbelderioEvents_pcsSendMessageEventHandler m_pcsSendMessageDelegate;
        
        /// <summary>
        /// Internal, so only code in this assembly creates sinks; every field starts cleared.
        /// </summary>
        internal _DbelderioEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_SockNotifyDelegate = null;
            m_FlushStarDelegate = null;
            m_ProgressNotifyDelegate = null;
            m_pcsSendMessageDelegate = null;
        }

        public void SockNotify(int sockcode)
        {
            if (m_SockNotifyDelegate != null)
            {
                m_SockNotifyDelegate(sockcode);
                return;
            }
        }

        public void FlushStar(int flag)
        {
            if (m_FlushStarDelegate != null)
            {
                m_FlushStarDelegate(flag);
                return;
            }
        }

        /// <summary>
        /// Both values go to the handler as a pair; this class does no checking or scaling.
        /// </summary>
        public void ProgressNotify(int code, int currentprogress)
        {
            if (m_ProgressNotifyDelegate != null)
            {
                m_ProgressNotifyDelegate(code, currentprogress);
                return;
            }
        }

        public void pcsSendMessage(int code, string message)
        {
            if (m_pcsSendMessageDelegate != null)
            {
                m_pcsSendMessageDelegate(code, message);
                return;
            }
        }
    }
}
