using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace WelraVan
{
    /// <summary>
    /// Dispatch-only source interface (InterfaceType 2), so calls arrive by DispId. The sink's
    /// method signatures and DispIds must match the COM source exactly.
    /// </summary>
    [TypeLibType(4240)]
    [Guid("5E2A9F88-2F2E-4EC0-A961-AA197C2951AB")]
    [InterfaceType(2)]
    [ComImport]
    public interface __xnDialogs
    {
        /// <summary>
        /// DispIds 1 to 7 are the dispatch numbers the source calls; renumbering breaks delivery.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void WMCommand([In] int hDlg, [In] [Out] ref int wParam, [In] [Out] ref int lParam);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void InitDialog([In] int hDlg);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void FileChange([In] int hDlg);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void FolderChange([In] int hDlg);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void DialogOK([In] [Out] ref bool bCancel);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void TypeChange([In] int hDlg);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void DialogClose();
    }
}
