using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace WelraVan
{
    [Guid("50520CD3-D433-4902-A7D8-0BCA0271915F")]
    public enum EShowHelpCommands
    {
        /// <summary>
        /// Several names share one value (CONTENTS and INDEX both 3, SETCONTENTS and SETINDEX both
        /// 5), so converting a value back to a name can give either one.
        /// </summary>
        HELP_COMMAND = 258,
        HELP_CONTENTS = 3,
        HELP_CONTEXT = 1,
        HELP_CONTEXTPOPUP = 8,
        HELP_FORCEFILE = 9,
        HELP_HELPONHELP = 4,
        HELP_INDEX = 3,
        HELP_KEY = 257,
        HELP_MULTIKEY = 513,
        HELP_PARTIALKEY = 261,
        HELP_QUIT = 2,
        HELP_SETCONTENTS = 5,
        HELP_SETINDEX = 5,
        HELP_SETWINPOS = 515,
        HELP_FINDER = 11
    }
}
