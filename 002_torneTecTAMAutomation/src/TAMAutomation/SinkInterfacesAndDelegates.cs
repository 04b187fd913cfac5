namespace torneTec.TAMAutomation {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interface _IADFloatEvents 
    /// </summary>
    [ComImport()]
    [Guid("A072881F-94CA-4B66-AE0C-0FBA85EF287E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IADFloatEvents {
            
            /// <summary>
            /// Method OnValueChanged 
            /// </summary>
            [DispId(5300)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            void OnValueChanged(double dNewVal) ;
            
    }

    /// <summary>
    /// Delegate _IADFloatEvents_OnValueChangedEventHandler 
    /// </summary>
    [ComVisible(false)]
    public delegate void _IADFloatEvents_OnValueChangedEventHandler(double dNewVal);

    /// <summary>
    /// Interface _IADIntEvents 
    /// </summary>
    [ComImport()]
    [Guid("3CDC11E7-84D5-41BB-8FB5-E7C56AD1A9B2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IADIntEvents {
            
            /// <summary>
            /// Method OnValueChanged 
            /// </summary>
            [DispId(5200)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            void OnValueChanged(int lNewVal) ;
            
    }

    /// <summary>
    /// Delegate _IADIntEvents_OnValueChangedEventHandler 
    /// </summary>
    [ComVisible(false)]
    public delegate void _IADIntEvents_OnValueChangedEventHandler(int lNewVal);

    /// <summary>
    /// Interface _IADListEvents 
    /// </summary>
    [ComImport()]
    [Guid("825FD11F-3CF4-479F-9DF4-A54139DEE13D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IADListEvents {
            
            /// <summary>
            /// Method OnValueChanged 
            /// </summary>
            [DispId(12300)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            void OnValueChanged([MarshalAs(UnmanagedType.Struct)] [In] object Item) ;
            
            /// <summary>
            /// Method OnAdd 
            /// </summary>
            [DispId(12301)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            void OnAdd(int Index, [MarshalAs(UnmanagedType.Struct)] [In] object Item) ;
            
            /// <summary>
            /// Method OnRemove 
            /// </summary>
            [DispId(12302)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            void OnRemove(int Index, [MarshalAs(UnmanagedType.Struct)] [In] object Item) ;
            
    }

    /// <summary>
    /// Delegate _IADListEvents_OnValueChangedEventHandler 
    /// </summary>
    [ComVisible(false)]
    public delegate void _IADListEvents_OnValueChangedEventHandler([MarshalAs(UnmanagedType.Struct)] [In] object Item);

    /// <summary>
    /// Delegate _IADListEvents_OnAddEventHandler 
    /// </summary>
    [ComVisible(false)]
    public delegate void _IADListEvents_OnAddEventHandler(int Index, [MarshalAs(UnmanagedType.Struct)] [In] object Item);

    /// <summary>
    /// Delegate _IADListEvents_OnRemoveEventHandler 
    /// </summary>
    [ComVisible(false)]
    public delegate void _IADListEvents_OnRemoveEventHandler(int Index, [MarshalAs(UnmanagedType.Struct)] [In] object Item);

    /// <summary>
    /// Interface _IADMatlabEvents 
    /// </summary>
    [ComImport()]
    [Guid("AF1B22D3-A50B-4C28-BAB4-7C3489C473F7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IADMatlabEvents {
            
            /// <summary>
            /// Method OnValueChanged 
            /// </summary>
            [DispId(15200)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            void OnValueChanged([MarshalAs(UnmanagedType.BStr)] [In] string AttributeName, [MarshalAs(UnmanagedType.Struct)] [In] object NewValue) ;
            
    }

    /// <summary>
    /// Delegate _IADMatlabEvents_OnValueChangedEventHandler 
    /// </summary>
    [ComVisible(false)]
    public delegate void _IADMatlabEvents_OnValueChangedEventHandler([MarshalAs(UnmanagedType.BStr)] [In] string AttributeName, [MarshalAs(UnmanagedType.Struct)] [In] object NewValue);

    /// <summary>
    /// Interface _IADPlatformEvents 
    /// </summary>
    [ComImport()]
    [Guid("F990ECE1-D5E5-478D-B904-0A5EA0F65A9B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IADPlatformEvents {
            
            /// <summary>
            /// Method OnValueChanged 
            /// </summary>
            [DispId(13300)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            void OnValueChanged([MarshalAs(UnmanagedType.BStr)] [In] string AttributeName, [MarshalAs(UnmanagedType.Struct)] [In] object Value) ;
            
    }

    /// <summary>
    /// Delegate _IADPlatformEvents_OnValueChangedEventHandler 
    /// </summary>
    [ComVisible(false)]
    public delegate void _IADPlatformEvents_OnValueChangedEventHandler([MarshalAs(UnmanagedType.BStr)] [In] string AttributeName, [MarshalAs(UnmanagedType.Struct)] [In] object Value);

    /// <summary>
    /// Interface _IADRS232Events 
    /// </summary>
    [ComImport()]
    [Guid("94171CDA-5627-4F29-86AD-BAEA0A018671")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IADRS232Events {
            
            /// <summary>
            /// Method OnValueChanged 
            /// </summary>
            [DispId(13700)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            void OnValueChanged([MarshalAs(UnmanagedType.BStr)] [In] string AttributeName, [MarshalAs(UnmanagedType.Struct)] [In] object NewValue) ;
            
    }

    /// <summary>
    /// Delegate _IADRS232Events_OnValueChangedEventHandler 
    /// </summary>
    [ComVisible(false)]
    public delegate void _IADRS232Events_OnValueChangedEventHandler([MarshalAs(UnmanagedType.BStr)] [In] string AttributeName, [MarshalAs(UnmanagedType.Struct)] [In] object NewValue);

    /// <summary>
    /// Interface _IADRemoteCalibrationCOMEvents 
    /// </summary>
    [ComImport()]
    [Guid("948D4542-0C15-45A6-B723-726FBEA8FE66")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IADRemoteCalibrationCOMEvents {
            
            /// <summary>
            /// Method OnValueChanged 
            /// </summary>
            [DispId(13500)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            void OnValueChanged([MarshalAs(UnmanagedType.BStr)] [In] string AttributeName, [MarshalAs(UnmanagedType.Struct)] [In] object NewValue) ;
            
    }

    /// <summary>
    /// Delegate _IADRemoteCalibrationCOMEvents_OnValueChangedEventHandler 
    /// </summary>
    [ComVisible(false)]
    public delegate void _IADRemoteCalibrationCOMEvents_OnValueChangedEventHandler([MarshalAs(UnmanagedType.BStr)] [In] string AttributeName, [MarshalAs(UnmanagedType.Struct)] [In] object NewValue);

    /// <summary>
    /// Interface _IADRemoteDiagnosticsCOMEvents 
    /// </summary>
    [ComImport()]
    [Guid("E4104B53-8AC8-45AA-9650-2F4C1597DC85")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IADRemoteDiagnosticsCOMEvents {
            
            /// <summary>
            /// Method OnValueChanged 
            /// </summary>
            [DispId(13600)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            void OnValueChanged([MarshalAs(UnmanagedType.BStr)] [In] string AttributeName, [MarshalAs(UnmanagedType.Struct)] [In] object NewValue) ;
            
    }

    /// <summary>
    /// Delegate _IADRemoteDiagnosticsCOMEvents_OnValueChangedEventHandler 
    /// </summary>
    [ComVisible(false)]
    public delegate void _IADRemoteDiagnosticsCOMEvents_OnValueChangedEventHandler([MarshalAs(UnmanagedType.BStr)] [In] string AttributeName, [MarshalAs(UnmanagedType.Struct)] [In] object NewValue);

    /// <summary>
    /// Interface _IADReportsEvents 
    /// </summary>
    [ComImport()]
    [Guid("DE8B9B9C-4283-4BAA-8BA1-317BACFEF3A2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IADReportsEvents {
            
            /// <summary>
            /// Method OnAdd 
            /// </summary>
            [DispId(5800)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            void OnAdd([MarshalAs(UnmanagedType.IDispatch)] [In] object piDisp, int iPos) ;
            
            /// <summary>
            /// Method OnRemove 
            /// </summary>
            [DispId(5801)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            void OnRemove([MarshalAs(UnmanagedType.IDispatch)] [In] object piDisp) ;
            
    }

    /// <summary>
    /// Delegate _IADReportsEvents_OnAddEventHandler 
    /// </summary>
    [ComVisible(false)]
    public delegate void _IADReportsEvents_OnAddEventHandler([MarshalAs(UnmanagedType.IDispatch)] [In] object piDisp, int iPos);

    /// <summary>
    /// Delegate _IADReportsEvents_OnRemoveEventHandler 
    /// </summary>
    [ComVisible(false)]
    public delegate void _IADReportsEvents_OnRemoveEventHandler([MarshalAs(UnmanagedType.IDispatch)] [In] object piDisp);

    /// <summary>
    /// Interface _IADResultsEvents 
    /// </summary>
    [ComImport()]
    [Guid("CE48BD69-47D0-46B2-A7C5-1A688DF641E0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IADResultsEvents {
            
            /// <summary>
            /// Method OnAdd 
            /// </summary>
            [DispId(5700)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            void OnAdd([MarshalAs(UnmanagedType.IDispatch)] [In] object pDisp, int iPos) ;
            
            /// <summary>
            /// Method OnRemove 
            /// </summary>
            [DispId(5701)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            void OnRemove([MarshalAs(UnmanagedType.IDispatch)] [In] object piDisp) ;
            
    }

    /// <summary>
    /// Delegate _IADResultsEvents_OnAddEventHandler 
    /// </summary>
    [ComVisible(false)]
    public delegate void _IADResultsEvents_OnAddEventHandler([MarshalAs(UnmanagedType.IDispatch)] [In] object pDisp, int iPos);

    /// <summary>
    /// Delegate _IADResultsEvents_OnRemoveEventHandler 
    /// </summary>
    [ComVisible(false)]
    public delegate void _IADResultsEvents_OnRemoveEventHandler([MarshalAs(UnmanagedType.IDispatch)] [In] object piDisp);

    /// <summary>
    /// Interface _IADSignalEvents 
    /// </summary>
    [ComImport()]
    [Guid("038F697C-C4F7-4C3C-B10D-73C5E1C8A16B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IADSignalEvents {
            
            /// <summary>
            /// Method OnValueChanged 
            /// </summary>
            [DispId(15700)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            void OnValueChanged([MarshalAs(UnmanagedType.Struct)] [In] object Value) ;
            
    }

    /// <summary>
    /// Delegate _IADSignalEvents_OnValueChangedEventHandler 
    /// </summary>
    [ComVisible(false)]
    public delegate void _IADSignalEvents_OnValueChangedEventHandler([MarshalAs(UnmanagedType.Struct)] [In] object Value);

    /// <summary>
    /// Interface _IADStringEvents 
    /// </summary>
    [ComImport()]
    [Guid("B2CBFFC0-3FDF-48EF-BEE9-BAA6408C030A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IADStringEvents {
            
            /// <summary>
            /// Method OnValueChanged 
            /// </summary>
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            void OnValueChanged([MarshalAs(UnmanagedType.BStr)] [In] string newVal) ;
            
    }

    /// <summary>
    /// Delegate _IADStringEvents_OnValueChangedEventHandler 
    /// </summary>
    [ComVisible(false)]
    public delegate void _IADStringEvents_OnValueChangedEventHandler([MarshalAs(UnmanagedType.BStr)] [In] string newVal);

    /// <summary>
    /// Interface _IADTupleEvents 
    /// </summary>
    [ComImport()]
    [Guid("C9FFE2EF-82E7-46C1-9D02-772ACC49B11D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IADTupleEvents {
            
            /// <summary>
            /// Method OnValueChanged 
            /// </summary>
            [DispId(12900)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            void OnValueChanged([MarshalAs(UnmanagedType.Struct)] [In] object Item) ;
            
    }

    /// <summary>
    /// Delegate _IADTupleEvents_OnValueChangedEventHandler 
    /// </summary>
    [ComVisible(false)]
    public delegate void _IADTupleEvents_OnValueChangedEventHandler([MarshalAs(UnmanagedType.Struct)] [In] object Item);

    /// <summary>
    /// Interface _IADVariantEvents 
    /// </summary>
    [ComImport()]
    [Guid("20EA39E4-241F-4FB9-ACFF-E2C2A46BA48F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IADVariantEvents {
            
            /// <summary>
            /// Method OnValueChanged 
            /// </summary>
            [DispId(6300)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            void OnValueChanged([MarshalAs(UnmanagedType.Struct)] [In] object NewValue) ;
            
    }

    /// <summary>
    /// Delegate _IADVariantEvents_OnValueChangedEventHandler 
    /// </summary>
    [ComVisible(false)]
    public delegate void _IADVariantEvents_OnValueChangedEventHandler([MarshalAs(UnmanagedType.Struct)] [In] object NewValue);
}
