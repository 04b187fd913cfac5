/*
 * Read-only COM-visible VPU properties collection, enumerable, counted, and indexed either by
 * position or by VPU Guid.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Common.Components.VeosAccess
{
    /// <summary>
    /// Being IUnknown-only, COM clients bind through the vtable, without IDispatch late binding.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVpuCollection : IEnumerable
    {
        /// <summary>
        ///   Count
        /// </summary>
        int Count { get; }

        /// <summary>
        ///   this
        /// </summary>
        IVpuProperties
          this[ int index ]
        { get; }

        /// <summary>
        ///   this
        /// </summary>
        IVpuProperties
          this[Guid guid]
        { get; }
    }
}
