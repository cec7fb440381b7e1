using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace WelraVan
{
    /// <summary>
    /// A handler may set bCancel; the value is written back to the COM caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_DialogOKEventHandler([In] [Out] ref bool bCancel);
}
