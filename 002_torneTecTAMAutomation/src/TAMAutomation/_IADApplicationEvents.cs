/*
 * Declares the dispatch-only event interface that an application object raises toward its
 * listeners: text output, errors, and each step of a project's lifecycle. Create and open each
 * come as a pair. The earlier event of the pair carries only a project name and a Cancel flag, and
 * the later one carries the IADProject. Saving passes the project together with the file path.
 * Closing passes the project plus a Cancel flag, and is followed by a closed notification. Because
 * this is a dispinterface, the source matches handlers by DispId, not by the order of the methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [TypeLibType(4096)]
    [InterfaceType(2)]
    [Guid("13F9BCA5-6E52-4A2A-B61F-60E2CA28B101")]
    [ComImport]
    public interface _IADApplicationEvents
    {
        [DispId(4201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnError([MarshalAs(UnmanagedType.BStr)] string ErrorString);

        [DispId(4202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnWrite([MarshalAs(UnmanagedType.BStr)] string OutputString);

        [DispId(4203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnProjectCreated([MarshalAs(UnmanagedType.Interface)] IADProject NewProject);

        [DispId(4204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnProjectOpened([MarshalAs(UnmanagedType.Interface)] IADProject OpenedProject);

        [DispId(4205)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnProjectActivate([MarshalAs(UnmanagedType.Interface)] IADProject ActivatedProject);

        /// <summary>
        /// Cancel is marshaled both in and out, so a value the handler assigns is returned to the
        /// object that raised the event.
        /// </summary>
        [DispId(4206)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnProjectCreate([MarshalAs(UnmanagedType.BStr)] string ProjectName, [Out] [In] ref bool Cancel);

        [DispId(4207)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnProjectOpen([MarshalAs(UnmanagedType.BStr)] string ProjectName, [Out] [In] ref bool Cancel);

        /// <summary>
        /// Both save events carry the same pair of arguments: the project object and the path of
        /// the project file.
        /// </summary>
        [DispId(4208)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnProjectSave([MarshalAs(UnmanagedType.Interface)] IADProject SaveProject, [MarshalAs(UnmanagedType.BStr)] string ProjectFile);

        [DispId(4209)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnProjectSaved([MarshalAs(UnmanagedType.Interface)] IADProject SavedProject, [MarshalAs(UnmanagedType.BStr)] string ProjectFile);

        /// <summary>
        /// A plain "ref" already marshals both ways, so Cancel behaves like the explicitly
        /// [In][Out] flags on OnProjectCreate and OnProjectOpen.
        /// </summary>
        [DispId(4210)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnProjectClose([MarshalAs(UnmanagedType.Interface)] IADProject ClosingProject, ref bool Cancel);

        [DispId(4211)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnProjectClosed([MarshalAs(UnmanagedType.Interface)] IADProject ClosedProject);
    }
}
