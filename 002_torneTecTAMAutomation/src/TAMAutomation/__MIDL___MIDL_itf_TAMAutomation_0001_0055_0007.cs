namespace torneTec.TAMAutomation {
    /// <summary>
    /// Enum __MIDL___MIDL_itf_TAMAutomation_0001_0055_0007 
    /// </summary>
    public enum __MIDL___MIDL_itf_TAMAutomation_0001_0055_0007 {
            
            /// <summary>
            /// Enum value eACKNOWLEDGED = 26625
            /// </summary>
            eACKNOWLEDGED = 26625,
            
            /// <summary>
            /// Enum value eNOT_ACKNOWLEDGED = 26626
            /// </summary>
            eNOT_ACKNOWLEDGED = 26626,
    }
}
