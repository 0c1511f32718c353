namespace evvaRex
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Managed events of the control. The runtime builds the named provider for a control and
    /// routes each add and remove through it to the control's connection point.
    /// </summary>
    [ComEventInterface(typeof(_DbelderioEvents), typeof(_DbelderioEvents_EventProvider))]
    [ComVisible(false)]
    public interface _DbelderioEvents_Event
    {
        event _DbelderioEvents_SockNotifyEventHandler SockNotify;
        event _DbelderioEvents_FlushStarEventHandler FlushStar;
        event _DbelderioEvents_ProgressNotifyEventHandler ProgressNotify;
        event _DbelderioEvents_pcsSendMessageEventHandler pcsSendMessage;
    }
}
