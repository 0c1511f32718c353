/*
 * Declares a dispatch-only COM event interface with four callbacks, each matching the same-named
 * delegate type in this namespace.
 */
namespace evvaRex
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Calls arrive through IDispatch, so each DispId, not declaration order, selects the method;
    /// changing a DispId breaks that binding.
    /// </summary>
    [Guid("1CD459EB-E568-42A0-8CFB-86CC8C34AAE5"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DbelderioEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void SockNotify(int sockcode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void FlushStar(int flag);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void ProgressNotify(int code, int currentprogress);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void pcsSendMessage(int code, [MarshalAs(UnmanagedType.BStr)] string message);
    }
}
