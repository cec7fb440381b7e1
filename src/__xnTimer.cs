using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace WelraVan
{
    /// <summary>
    /// Dispatch-only source interface; OnTimer must stay at DispId 1.
    /// </summary>
    [InterfaceType(2)]
    [Guid("A027B26C-2EA8-44A0-B0CD-FD2713034BBB")]
    [TypeLibType(4240)]
    [ComImport]
    public interface __xnTimer
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void OnTimer();
    }
}
