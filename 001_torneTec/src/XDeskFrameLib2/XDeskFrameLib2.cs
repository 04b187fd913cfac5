/*
 * Declares five empty interfaces flagged as dual, dispatchable and non-extensible. None carries a
 * Guid or ComImport, so each works only as a type name in managed code. Unlike _ProgressWindow,
 * none is hidden. Because they declare no members, a reference typed as any of them allows no
 * calls until it is cast to another type.
 */
using System.Runtime.InteropServices;

namespace torneTec.XDeskFrameLib2
{
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface Components
    {
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface Windows
    {
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface MainWindow
    {
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ApplicationVariables
    {
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface XDeskSettings
    {
    }
}
