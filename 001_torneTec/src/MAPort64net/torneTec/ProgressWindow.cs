using System.Runtime.InteropServices;

namespace torneTec.Common.ProgressWindow
{
    [Guid("D13B6C17-4F63-4803-BE75-948D2ECA8BBE")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _ProgressWindow
    {
    }
}
