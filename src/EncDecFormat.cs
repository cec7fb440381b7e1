using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace WelraVan
{
    [Guid("E097C0F8-1C2D-42A8-90BC-A72B2728AB3C")]
    public enum EncDecFormat
    {
        /// <summary>
        /// Members are numbered by position from 0; adding or reordering them changes the values
        /// the COM side receives.
        /// </summary>
        edfBase64,
        edfHex,
        edfHexAscii,
        edfHexAddr,
        edfHexAsciiAddr,
        edfHexRaw
    }
}
