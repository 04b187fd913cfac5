using System.Runtime.InteropServices;

namespace torneTec.XDeskFrameLib2
{
    [Guid("149C9F1F-B3D4-4E28-AD44-4A339BF8B50B")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface Components
    {
    }

    [Guid("04657439-ECD4-43C7-B914-1422D67CFD1D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface Windows
    {
    }

    [Guid("64D34B5D-EDD7-48EF-A8BC-01D50C113377")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface MainWindow
    {
    }

    [Guid("561F7591-C15E-4F48-9474-EC840689F2D3")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface ApplicationVariables
    {
    }

    [Guid("35E75E70-21FE-4D68-9E1A-7D854D057394")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface XDeskSettings
    {
    }
}
