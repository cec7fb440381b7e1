using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace WelraVan
{
    /// <summary>
    /// Sink object handed to the COM connection point; each instance carries exactly one non-null
    /// delegate plus the cookie returned by Advise, so one subscription equals one sink.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __xnDialogs_SinkHelper : __xnDialogs
    {
        public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;

        public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;

        public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;

        public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;

        public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;

        public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;

        public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;

        /// <summary>
        /// Cookie from IConnectionPoint.Advise; Unadvise needs this exact value to detach the sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Every callback is a no-op when its delegate is null, because the source fires all events
        /// to every sink, including sinks made for other events.
        /// </summary>
        public void WMCommand([In] int hDlg, [In] [Out] ref int wParam, [In] [Out] ref int lParam)
        {
            if (this.m_WMCommandDelegate != null)
            {
                this.m_WMCommandDelegate.Invoke(hDlg, ref wParam, ref lParam);
            }
        }

        public void InitDialog([In] int hDlg)
        {
            if (this.m_InitDialogDelegate != null)
            {
                this.m_InitDialogDelegate.Invoke(hDlg);
            }
        }

        public void FileChange([In] int hDlg)
        {
            if (this.m_FileChangeDelegate != null)
            {
                this.m_FileChangeDelegate.Invoke(hDlg);
            }
        }

        public void FolderChange([In] int hDlg)
        {
            if (this.m_FolderChangeDelegate != null)
            {
                this.m_FolderChangeDelegate.Invoke(hDlg);
            }
        }

        /// <summary>
        /// bCancel is passed by reference so a handler can set it and the change flows back to the
        /// COM caller.
        /// </summary>
        public void DialogOK([In] [Out] ref bool bCancel)
        {
            if (this.m_DialogOKDelegate != null)
            {
                this.m_DialogOKDelegate.Invoke(ref bCancel);
            }
        }

        public void TypeChange([In] int hDlg)
        {
            if (this.m_TypeChangeDelegate != null)
            {
                this.m_TypeChangeDelegate.Invoke(hDlg);
            }
        }

        public void DialogClose()
        {
            if (this.m_DialogCloseDelegate != null)
            {
                this.m_DialogCloseDelegate();
            }
        }

        internal __xnDialogs_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_WMCommandDelegate = null;
            this.m_InitDialogDelegate = null;
            this.m_FileChangeDelegate = null;
            this.m_FolderChangeDelegate = null;
            this.m_DialogOKDelegate = null;
            this.m_TypeChangeDelegate = null;
            this.m_DialogCloseDelegate = null;
        }
    }
}
