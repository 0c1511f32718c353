/*
 * Delegate whose signature matches the ProgressNotify callback, kept hidden from COM.
 */
namespace evvaRex
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DbelderioEvents_ProgressNotifyEventHandler(int code, int currentprogress);
}
