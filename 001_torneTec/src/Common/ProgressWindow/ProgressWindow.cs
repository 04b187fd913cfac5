/*
 * Declares a hidden dual dispatch interface with no members, so nothing can be called through it.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.ProgressWindow
{
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _ProgressWindow
    {
    }
}
