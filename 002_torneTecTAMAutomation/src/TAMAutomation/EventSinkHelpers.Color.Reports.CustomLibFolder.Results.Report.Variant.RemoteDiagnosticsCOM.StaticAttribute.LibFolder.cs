namespace torneTec.TAMAutomation
{
    /// <summary>
    /// COM event sink helper class.
    ///
    /// Forwards the calls on the COM event sink interface _IADColorEvents to the
    /// delegate fields of this class.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(
        global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IADColorEvents_SinkHelper : _IADColorEvents
    {
        /// <summary>
        /// Holds the OnValueChanged handler. While it is null the event is dropped. It is public so
        /// code outside this class can assign, combine or clear it.
        /// </summary>
        public _IADColorEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;

        /// <summary>
        /// Starts at zero, and this class never changes it. It is public so the code that connects
        /// the sink can store and read the value.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM event source. The value is passed on unchanged, even when it is null.
        /// </summary>
        public void OnValueChanged(object value)
        {
            // With no handler assigned the call returns normally, so the source sees no error.
            if ((m_OnValueChangedDelegate != null))
            {
                // A combined delegate runs each handler in order. If one throws, the rest are
                // skipped and the exception goes back to the caller.
                m_OnValueChangedDelegate(value);
                return;
            }
            return;
        }

        /// <summary>
        /// Internal, so only this assembly can create the sink.
        /// </summary>
        internal _IADColorEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnValueChangedDelegate = null;
            return;
        }
    }

    /// <summary>
    /// COM event sink helper class.
    ///
    /// Forwards the calls on the COM event sink interface _IADReportsEvents to the
    /// delegate fields of this class.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(
        global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IADReportsEvents_SinkHelper : _IADReportsEvents
    {
        /// <summary>
        /// OnAdd is dropped while this is null.
        /// </summary>
        public _IADReportsEvents_OnAddEventHandler m_OnAddDelegate;

        /// <summary>
        /// OnRemove is dropped while this is null. It is separate from the add handler, so either
        /// can be set alone.
        /// </summary>
        public _IADReportsEvents_OnRemoveEventHandler m_OnRemoveDelegate;

        public int m_dwCookie;

        /// <summary>
        /// The index is forwarded without any range check.
        /// </summary>
        public void OnAdd(object report, int index)
        {
            if ((m_OnAddDelegate != null))
            {
                m_OnAddDelegate(report, index);
                return;
            }
            return;
        }

        public void OnRemove(object report)
        {
            if ((m_OnRemoveDelegate != null))
            {
                m_OnRemoveDelegate(report);
                return;
            }
            return;
        }

        internal _IADReportsEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnAddDelegate = null;
            m_OnRemoveDelegate = null;
            return;
        }
    }

    /// <summary>
    /// COM event sink helper class for _IADCustomLibFolderEvents.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(
        global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IADCustomLibFolderEvents_SinkHelper : _IADCustomLibFolderEvents
    {
        /// <summary>
        /// This class has no forwarding methods. Any member added to _IADCustomLibFolderEvents
        /// needs a matching method and delegate field here.
        /// </summary>
        public int m_dwCookie;

        internal _IADCustomLibFolderEvents_SinkHelper()
        {
            m_dwCookie = 0;
            return;
        }
    }

    /// <summary>
    /// COM event sink helper class.
    ///
    /// Forwards the calls on the COM event sink interface _IADResultsEvents to the
    /// delegate fields of this class.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(
        global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IADResultsEvents_SinkHelper : _IADResultsEvents
    {
        /// <summary>
        /// OnAdd is dropped while this is null.
        /// </summary>
        public _IADResultsEvents_OnAddEventHandler m_OnAddDelegate;

        /// <summary>
        /// OnRemove is dropped while this is null.
        /// </summary>
        public _IADResultsEvents_OnRemoveEventHandler m_OnRemoveDelegate;

        public int m_dwCookie;

        /// <summary>
        /// The results object and index are forwarded as they arrive, without checks.
        /// </summary>
        public void OnAdd(object results, int index)
        {
            if ((m_OnAddDelegate != null))
            {
                m_OnAddDelegate(results, index);
                return;
            }
            return;
        }

        public void OnRemove(object results)
        {
            if ((m_OnRemoveDelegate != null))
            {
                m_OnRemoveDelegate(results);
                return;
            }
            return;
        }

        internal _IADResultsEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnAddDelegate = null;
            m_OnRemoveDelegate = null;
            return;
        }
    }

    /// <summary>
    /// COM event sink helper class for _IADReportEvents.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(
        global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IADReportEvents_SinkHelper : _IADReportEvents
    {
        /// <summary>
        /// This class has no forwarding methods. Any member added to _IADReportEvents needs a
        /// matching method and delegate field here.
        /// </summary>
        public int m_dwCookie;

        internal _IADReportEvents_SinkHelper()
        {
            m_dwCookie = 0;
            return;
        }
    }

    /// <summary>
    /// COM event sink helper class.
    ///
    /// Forwards the calls on the COM event sink interface _IADVariantEvents to the
    /// delegate fields of this class.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(
        global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IADVariantEvents_SinkHelper : _IADVariantEvents
    {
        public _IADVariantEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;

        public int m_dwCookie;

        public void OnValueChanged(object value)
        {
            if ((m_OnValueChangedDelegate != null))
            {
                m_OnValueChangedDelegate(value);
                return;
            }
            return;
        }

        internal _IADVariantEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnValueChangedDelegate = null;
            return;
        }
    }

    /// <summary>
    /// COM event sink helper class.
    ///
    /// Forwards the calls on the COM event sink interface
    /// _IADRemoteDiagnosticsCOMEvents to the delegate fields of this class.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(
        global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IADRemoteDiagnosticsCOMEvents_SinkHelper : _IADRemoteDiagnosticsCOMEvents
    {
        /// <summary>
        /// OnValueChanged is dropped while this is null.
        /// </summary>
        public _IADRemoteDiagnosticsCOMEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;

        public int m_dwCookie;

        /// <summary>
        /// Both fullName and value are forwarded unchanged, and neither is checked for null.
        /// </summary>
        public void OnValueChanged(string fullName,
             object value)
        {
            if ((m_OnValueChangedDelegate != null))
            {
                m_OnValueChangedDelegate(fullName, value);
                return;
            }
            return;
        }

        internal _IADRemoteDiagnosticsCOMEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnValueChangedDelegate = null;
            return;
        }
    }

    /// <summary>
    /// COM event sink helper class for _IADStaticAttributeEvents.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(
        global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IADStaticAttributeEvents_SinkHelper : _IADStaticAttributeEvents
    {
        /// <summary>
        /// This class has no forwarding methods. Any member added to _IADStaticAttributeEvents
        /// needs a matching method and delegate field here.
        /// </summary>
        public int m_dwCookie;

        internal _IADStaticAttributeEvents_SinkHelper()
        {
            m_dwCookie = 0;
            return;
        }
    }

    /// <summary>
    /// COM event sink helper class for _IADLibFolderEvents.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(
        global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IADLibFolderEvents_SinkHelper : _IADLibFolderEvents
    {
        /// <summary>
        /// This class has no forwarding methods. Any member added to _IADLibFolderEvents needs a
        /// matching method and delegate field here.
        /// </summary>
        public int m_dwCookie;

        internal _IADLibFolderEvents_SinkHelper()
        {
            m_dwCookie = 0;
            return;
        }
    }
}
