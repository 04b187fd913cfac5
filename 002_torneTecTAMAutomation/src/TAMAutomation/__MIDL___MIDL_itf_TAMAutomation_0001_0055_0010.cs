namespace torneTec.TAMAutomation {
    /// <summary>
    /// Enum __MIDL___MIDL_itf_TAMAutomation_0001_0055_0010 
    /// </summary>
    public enum __MIDL___MIDL_itf_TAMAutomation_0001_0055_0010 {
            
            /// <summary>
            /// Enum value eNOT_REPEATING = 26369
            /// </summary>
            eNOT_REPEATING = 26369,
            
            /// <summary>
            /// Enum value eREPEATING = 26370
            /// </summary>
            eREPEATING = 26370,
    }
}
