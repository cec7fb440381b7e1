using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace WelraVan
{
    /// <summary>
    /// wParam and lParam are by reference, so a handler's changes return to the COM caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_WMCommandEventHandler([In] int hDlg, [In] [Out] ref int wParam, [In] [Out] ref int lParam);
}
