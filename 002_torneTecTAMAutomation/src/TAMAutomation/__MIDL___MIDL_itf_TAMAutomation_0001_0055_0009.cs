namespace torneTec.TAMAutomation {
    /// <summary>
    /// Enum __MIDL___MIDL_itf_TAMAutomation_0001_0055_0009 
    /// </summary>
    public enum __MIDL___MIDL_itf_TAMAutomation_0001_0055_0009 {
            
            /// <summary>
            /// Enum value eCREATED = 769
            /// </summary>
            eCREATED = 769,
            
            /// <summary>
            /// Enum value eOFFLINE = 770
            /// </summary>
            eOFFLINE = 770,
            
            /// <summary>
            /// Enum value eONLINE = 771
            /// </summary>
            eONLINE = 771,
            
            /// <summary>
            /// Enum value eCOMMUNICATION = 772
            /// </summary>
            eCOMMUNICATION = 772,
    }
}
