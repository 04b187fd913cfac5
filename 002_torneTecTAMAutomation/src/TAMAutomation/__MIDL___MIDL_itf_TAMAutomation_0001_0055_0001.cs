namespace torneTec.TAMAutomation {
    /// <summary>
    /// Enum __MIDL___MIDL_itf_TAMAutomation_0001_0055_0001 
    /// </summary>
    public enum __MIDL___MIDL_itf_TAMAutomation_0001_0055_0001 {
            
            /// <summary>
            /// Enum value eREQUEST = 1793
            /// </summary>
            eREQUEST = 1793,
            
            /// <summary>
            /// Enum value eREQUEST_AND_RESPONSE = 1794
            /// </summary>
            eREQUEST_AND_RESPONSE = 1794,
            
            /// <summary>
            /// Enum value eRESPONSE = 1795
            /// </summary>
            eRESPONSE = 1795,
    }
}
