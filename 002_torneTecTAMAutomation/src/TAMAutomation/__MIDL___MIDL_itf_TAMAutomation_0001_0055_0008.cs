namespace torneTec.TAMAutomation {
    /// <summary>
    /// Enum __MIDL___MIDL_itf_TAMAutomation_0001_0055_0008 
    /// </summary>
    public enum __MIDL___MIDL_itf_TAMAutomation_0001_0055_0008 {
            
            /// <summary>
            /// Enum value eUNLOCKED = 513
            /// </summary>
            eUNLOCKED = 513,
            
            /// <summary>
            /// Enum value eLOCKED_BY_THIS_OBJECT = 514
            /// </summary>
            eLOCKED_BY_THIS_OBJECT = 514,
            
            /// <summary>
            /// Enum value eLOCKED_BY_ANOTHER_OBJECT = 515
            /// </summary>
            eLOCKED_BY_ANOTHER_OBJECT = 515,
    }
}
