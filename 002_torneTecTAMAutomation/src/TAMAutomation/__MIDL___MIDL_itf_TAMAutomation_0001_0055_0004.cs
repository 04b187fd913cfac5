namespace torneTec.TAMAutomation {
    /// <summary>
    /// Enum __MIDL___MIDL_itf_TAMAutomation_0001_0055_0004 
    /// </summary>
    public enum __MIDL___MIDL_itf_TAMAutomation_0001_0055_0004 {
            
            /// <summary>
            /// Enum value eECU_BASE_VARIANT = 257
            /// </summary>
            eECU_BASE_VARIANT = 257,
            
            /// <summary>
            /// Enum value eECU_VARIANT = 258
            /// </summary>
            eECU_VARIANT = 258,
            
            /// <summary>
            /// Enum value eFUNCTIONAL_GROUP = 259
            /// </summary>
            eFUNCTIONAL_GROUP = 259,
            
            /// <summary>
            /// Enum value eMULTIPLE_ECU_JOB = 260
            /// </summary>
            eMULTIPLE_ECU_JOB = 260,
            
            /// <summary>
            /// Enum value ePROTOCOL = 261
            /// </summary>
            ePROTOCOL = 261,
    }
}
