namespace torneTec.TAMAutomation {
    /// <summary>
    /// Enum __MIDL___MIDL_itf_TAMAutomation_0001_0055_0006 
    /// </summary>
    public enum __MIDL___MIDL_itf_TAMAutomation_0001_0055_0006 {
            
            /// <summary>
            /// Enum value eOK = 25345
            /// </summary>
            eOK = 25345,
            
            /// <summary>
            /// Enum value eCANCELED_FROM_QUEUE = 25346
            /// </summary>
            eCANCELED_FROM_QUEUE = 25346,
            
            /// <summary>
            /// Enum value eCANCELED_DURING_EXECUTION = 25347
            /// </summary>
            eCANCELED_DURING_EXECUTION = 25347,
            
            /// <summary>
            /// Enum value eFAILED = 25348
            /// </summary>
            eFAILED = 25348,
            
            /// <summary>
            /// Enum value eREJECTED = 25349
            /// </summary>
            eREJECTED = 25349,
    }
}
