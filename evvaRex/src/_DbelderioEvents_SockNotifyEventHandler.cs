/*
 * Delegate whose signature matches the SockNotify callback, kept hidden from COM.
 */
namespace evvaRex
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DbelderioEvents_SockNotifyEventHandler(int sockcode);
}
