namespace torneTec.TAMAutomation {
    /// <summary>
    /// Enum __MIDL___MIDL_itf_TAMAutomation_0001_0055_0005 
    /// </summary>
    public enum __MIDL___MIDL_itf_TAMAutomation_0001_0055_0005 {
            
            /// <summary>
            /// Enum value eA_ASCIISTRING = 1
            /// </summary>
            eA_ASCIISTRING = 1,
            
            /// <summary>
            /// Enum value eA_BITFIELD = 2
            /// </summary>
            eA_BITFIELD = 2,
            
            /// <summary>
            /// Enum value eA_BYTEFIELD = 3
            /// </summary>
            eA_BYTEFIELD = 3,
            
            /// <summary>
            /// Enum value eA_FLOAT32 = 4
            /// </summary>
            eA_FLOAT32 = 4,
            
            /// <summary>
            /// Enum value eA_FLOAT64 = 5
            /// </summary>
            eA_FLOAT64 = 5,
            
            /// <summary>
            /// Enum value eA_INT16 = 6
            /// </summary>
            eA_INT16 = 6,
            
            /// <summary>
            /// Enum value eA_INT32 = 7
            /// </summary>
            eA_INT32 = 7,
            
            /// <summary>
            /// Enum value eA_INT64 = 8
            /// </summary>
            eA_INT64 = 8,
            
            /// <summary>
            /// Enum value eA_INT8 = 9
            /// </summary>
            eA_INT8 = 9,
            
            /// <summary>
            /// Enum value eA_UINT16 = 10
            /// </summary>
            eA_UINT16 = 10,
            
            /// <summary>
            /// Enum value eA_UINT32 = 11
            /// </summary>
            eA_UINT32 = 11,
            
            /// <summary>
            /// Enum value eA_UINT64 = 12
            /// </summary>
            eA_UINT64 = 12,
            
            /// <summary>
            /// Enum value eA_UINT8 = 13
            /// </summary>
            eA_UINT8 = 13,
            
            /// <summary>
            /// Enum value eA_UNICODE2STRING = 14
            /// </summary>
            eA_UNICODE2STRING = 14,
            
            /// <summary>
            /// Enum value eFIELD = 15
            /// </summary>
            eFIELD = 15,
            
            /// <summary>
            /// Enum value eMULTIPLEXER = 16
            /// </summary>
            eMULTIPLEXER = 16,
            
            /// <summary>
            /// Enum value eSTRUCTURE = 17
            /// </summary>
            eSTRUCTURE = 17,
            
            /// <summary>
            /// Enum value eTEXTTABLE = 18
            /// </summary>
            eTEXTTABLE = 18,
            
            /// <summary>
            /// Enum value eA_BOOLEAN = 19
            /// </summary>
            eA_BOOLEAN = 19,
            
            /// <summary>
            /// Enum value eDTC = 20
            /// </summary>
            eDTC = 20,
            
            /// <summary>
            /// Enum value eENVDATA = 21
            /// </summary>
            eENVDATA = 21,
            
            /// <summary>
            /// Enum value eEND_OF_PDU = 22
            /// </summary>
            eEND_OF_PDU = 22,
            
            /// <summary>
            /// Enum value eTABLE = 23
            /// </summary>
            eTABLE = 23,
            
            /// <summary>
            /// Enum value eENVDATADESC = 24
            /// </summary>
            eENVDATADESC = 24,
            
            /// <summary>
            /// Enum value eKEY = 25
            /// </summary>
            eKEY = 25,
            
            /// <summary>
            /// Enum value eNO_TYPE = 255
            /// </summary>
            eNO_TYPE = 255,
    }
}
