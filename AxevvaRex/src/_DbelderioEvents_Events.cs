/*
 * Defines four payload classes, each of which copies its constructor arguments into public,
 * mutable fields, and four handler delegates that each pair an object sender with one of those
 * payload types.
 */
namespace AxevvaRex
{
    public class _DbelderioEvents_SockNotifyEvent
    {
        public int sockcode;
        public _DbelderioEvents_SockNotifyEvent(int sockcode)
        {
            this.sockcode = sockcode;
        }
    }
    public class _DbelderioEvents_FlushStarEvent
    {
        public int flag;
        public _DbelderioEvents_FlushStarEvent(int flag)
        {
            this.flag = flag;
        }
    }

    /// <summary>
    /// Both values are stored exactly as given; the constructor checks no range, so currentprogress
    /// can be any int, including negative values.
    /// </summary>
    public class _DbelderioEvents_ProgressNotifyEvent
    {
        public int code;
        public int currentprogress;
        public _DbelderioEvents_ProgressNotifyEvent(int code, int currentprogress)
        {
            this.code = code;
            this.currentprogress = currentprogress;
        }
    }
    /// <summary>
    /// The message reference is stored as passed, so it may be null or empty.
    /// </summary>
    public class _DbelderioEvents_pcsSendMessageEvent
    {
        public int code;
        public string message;
        public _DbelderioEvents_pcsSendMessageEvent(int code, string message)
        {
            this.code = code;
            this.message = message;
        }
    }
    /// <summary>
    /// These delegates take the payload classes directly, and none of those classes derives from
    /// EventArgs.
    /// </summary>
    public delegate void _DbelderioEvents_FlushStarEventHandler(object sender, _DbelderioEvents_FlushStarEvent e);
    public delegate void _DbelderioEvents_ProgressNotifyEventHandler(object sender, _DbelderioEvents_ProgressNotifyEvent e);
    public delegate void _DbelderioEvents_SockNotifyEventHandler(object sender, _DbelderioEvents_SockNotifyEvent e);
    public delegate void _DbelderioEvents_pcsSendMessageEventHandler(object sender, _DbelderioEvents_pcsSendMessageEvent e);
}
