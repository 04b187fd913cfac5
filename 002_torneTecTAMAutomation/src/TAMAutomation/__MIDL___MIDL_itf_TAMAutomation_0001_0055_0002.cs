namespace torneTec.TAMAutomation {
    /// <summary>
    /// Enum __MIDL___MIDL_itf_TAMAutomation_0001_0055_0002 
    /// </summary>
    public enum __MIDL___MIDL_itf_TAMAutomation_0001_0055_0002 {
            
            /// <summary>
            /// Enum value eVALUE_VALID = 1538
            /// </summary>
            eVALUE_VALID = 1538,
            
            /// <summary>
            /// Enum value eVALUE_NOT_DEFINED = 1539
            /// </summary>
            eVALUE_NOT_DEFINED = 1539,
            
            /// <summary>
            /// Enum value eVALUE_NOT_AVAILABLE = 1540
            /// </summary>
            eVALUE_NOT_AVAILABLE = 1540,
            
            /// <summary>
            /// Enum value eVALUE_NOT_VALID = 1541
            /// </summary>
            eVALUE_NOT_VALID = 1541,
            
            /// <summary>
            /// Enum value eVALUE_NOT_INITIALIZED = 1542
            /// </summary>
            eVALUE_NOT_INITIALIZED = 1542,
    }
}
