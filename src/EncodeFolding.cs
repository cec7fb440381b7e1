using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace WelraVan
{
    [Guid("DEBF2D82-264C-4D80-B52E-CC35B3F3E0C5")]
    public enum EncodeFolding
    {
        /// <summary>
        /// Values 0, 1 and 2 come from declaration order, so reordering changes what gets
        /// marshalled.
        /// </summary>
        efCrLf,
        efLf,
        efNoFolding
    }
}
