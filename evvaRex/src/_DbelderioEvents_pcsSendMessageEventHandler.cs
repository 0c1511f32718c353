/*
 * Delegate matching pcsSendMessage; its string parameter is marshaled as a BSTR.
 */
namespace evvaRex
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DbelderioEvents_pcsSendMessageEventHandler(int code, [MarshalAs(UnmanagedType.BStr)] string message);
}
