/*
 * Delegate whose signature matches the FlushStar callback, kept hidden from COM.
 */
namespace evvaRex
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DbelderioEvents_FlushStarEventHandler(int flag);
}
