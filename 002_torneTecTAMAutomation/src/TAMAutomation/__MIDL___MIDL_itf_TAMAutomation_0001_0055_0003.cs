namespace torneTec.TAMAutomation {
    /// <summary>
    /// Enum __MIDL___MIDL_itf_TAMAutomation_0001_0055_0003 
    /// </summary>
    public enum __MIDL___MIDL_itf_TAMAutomation_0001_0055_0003 {
            
            /// <summary>
            /// Enum value eMCDCOLLECTION = 1027
            /// </summary>
            eMCDCOLLECTION = 1027,
            
            /// <summary>
            /// Enum value eMCDCOMMUNICATIONEXCEPTION = 1028
            /// </summary>
            eMCDCOMMUNICATIONEXCEPTION = 1028,
            
            /// <summary>
            /// Enum value eMCDDATABASEEXCEPTION = 1029
            /// </summary>
            eMCDDATABASEEXCEPTION = 1029,
            
            /// <summary>
            /// Enum value eMCDDBLOCATION = 1030
            /// </summary>
            eMCDDBLOCATION = 1030,
            
            /// <summary>
            /// Enum value eMCDDBLOCATIONS = 1031
            /// </summary>
            eMCDDBLOCATIONS = 1031,
            
            /// <summary>
            /// Enum value eMCDDBLOGICALLINK = 1032
            /// </summary>
            eMCDDBLOGICALLINK = 1032,
            
            /// <summary>
            /// Enum value eMCDDBLOGICALLINKS = 1033
            /// </summary>
            eMCDDBLOGICALLINKS = 1033,
            
            /// <summary>
            /// Enum value eMCDDBPHYSICALVEHICLELINKORINTERFACE = 1034
            /// </summary>
            eMCDDBPHYSICALVEHICLELINKORINTERFACE = 1034,
            
            /// <summary>
            /// Enum value eMCDDBPHYSICALVEHICLELINKORINTERFACES = 1035
            /// </summary>
            eMCDDBPHYSICALVEHICLELINKORINTERFACES = 1035,
            
            /// <summary>
            /// Enum value eMCDDBPROJECT = 1036
            /// </summary>
            eMCDDBPROJECT = 1036,
            
            /// <summary>
            /// Enum value eMCDDBPROJECTDESCRIPTION = 1037
            /// </summary>
            eMCDDBPROJECTDESCRIPTION = 1037,
            
            /// <summary>
            /// Enum value eMCDDBPROJECTDESCRIPTIONS = 1038
            /// </summary>
            eMCDDBPROJECTDESCRIPTIONS = 1038,
            
            /// <summary>
            /// Enum value eMCDDBVEHICLEINFORMATION = 1040
            /// </summary>
            eMCDDBVEHICLEINFORMATION = 1040,
            
            /// <summary>
            /// Enum value eMCDDBVEHICLEINFORMATIONS = 1041
            /// </summary>
            eMCDDBVEHICLEINFORMATIONS = 1041,
            
            /// <summary>
            /// Enum value eMCDERROR = 1042
            /// </summary>
            eMCDERROR = 1042,
            
            /// <summary>
            /// Enum value eMCDEXCEPTION = 1043
            /// </summary>
            eMCDEXCEPTION = 1043,
            
            /// <summary>
            /// Enum value eMCDLOGICALLINK = 1044
            /// </summary>
            eMCDLOGICALLINK = 1044,
            
            /// <summary>
            /// Enum value eMCDNAMEDCOLLECTION = 1047
            /// </summary>
            eMCDNAMEDCOLLECTION = 1047,
            
            /// <summary>
            /// Enum value eMCDNAMEDOBJECT = 1048
            /// </summary>
            eMCDNAMEDOBJECT = 1048,
            
            /// <summary>
            /// Enum value eMCDPARAMETERIZATIONEXCEPTION = 1051
            /// </summary>
            eMCDPARAMETERIZATIONEXCEPTION = 1051,
            
            /// <summary>
            /// Enum value eMCDPROGRAMVIOLATIONEXCEPTION = 1052
            /// </summary>
            eMCDPROGRAMVIOLATIONEXCEPTION = 1052,
            
            /// <summary>
            /// Enum value eMCDPROJECT = 1053
            /// </summary>
            eMCDPROJECT = 1053,
            
            /// <summary>
            /// Enum value eMCDRESPONSE = 1054
            /// </summary>
            eMCDRESPONSE = 1054,
            
            /// <summary>
            /// Enum value eMCDRESPONSEPARAMETER = 1055
            /// </summary>
            eMCDRESPONSEPARAMETER = 1055,
            
            /// <summary>
            /// Enum value eMCDRESPONSEPARAMETERS = 1056
            /// </summary>
            eMCDRESPONSEPARAMETERS = 1056,
            
            /// <summary>
            /// Enum value eMCDRESPONSES = 1057
            /// </summary>
            eMCDRESPONSES = 1057,
            
            /// <summary>
            /// Enum value eMCDRESULT = 1058
            /// </summary>
            eMCDRESULT = 1058,
            
            /// <summary>
            /// Enum value eMCDRESULTS = 1059
            /// </summary>
            eMCDRESULTS = 1059,
            
            /// <summary>
            /// Enum value eMCDSHAREEXCEPTION = 1060
            /// </summary>
            eMCDSHAREEXCEPTION = 1060,
            
            /// <summary>
            /// Enum value eMCDSYSTEM = 1061
            /// </summary>
            eMCDSYSTEM = 1061,
            
            /// <summary>
            /// Enum value eMCDSYSTEMEXCEPTION = 1063
            /// </summary>
            eMCDSYSTEMEXCEPTION = 1063,
            
            /// <summary>
            /// Enum value eMCDVALUE = 1064
            /// </summary>
            eMCDVALUE = 1064,
            
            /// <summary>
            /// Enum value eMCDVALUES = 1065
            /// </summary>
            eMCDVALUES = 1065,
            
            /// <summary>
            /// Enum value eMCDVERSION = 1066
            /// </summary>
            eMCDVERSION = 1066,
            
            /// <summary>
            /// Enum value eMCDDBPROJECTCONFIGURATION = 1067
            /// </summary>
            eMCDDBPROJECTCONFIGURATION = 1067,
            
            /// <summary>
            /// Enum value eMCDDBPARAMETERS = 1152
            /// </summary>
            eMCDDBPARAMETERS = 1152,
            
            /// <summary>
            /// Enum value eMCDDBDIAGCOMPRIMITIVES = 1154
            /// </summary>
            eMCDDBDIAGCOMPRIMITIVES = 1154,
            
            /// <summary>
            /// Enum value eMCDDBECUBASEVARIANT = 1156
            /// </summary>
            eMCDDBECUBASEVARIANT = 1156,
            
            /// <summary>
            /// Enum value eMCDDBECUBASEVARIANTS = 1157
            /// </summary>
            eMCDDBECUBASEVARIANTS = 1157,
            
            /// <summary>
            /// Enum value eMCDDBECUVARIANT = 1158
            /// </summary>
            eMCDDBECUVARIANT = 1158,
            
            /// <summary>
            /// Enum value eMCDDBECUVARIANTS = 1159
            /// </summary>
            eMCDDBECUVARIANTS = 1159,
            
            /// <summary>
            /// Enum value eMCDDBFUNCTIONALCLASS = 1160
            /// </summary>
            eMCDDBFUNCTIONALCLASS = 1160,
            
            /// <summary>
            /// Enum value eMCDDBFUNCTIONALCLASSES = 1161
            /// </summary>
            eMCDDBFUNCTIONALCLASSES = 1161,
            
            /// <summary>
            /// Enum value eMCDDBFUNCTIONALGROUP = 1162
            /// </summary>
            eMCDDBFUNCTIONALGROUP = 1162,
            
            /// <summary>
            /// Enum value eMCDDBFUNCTIONALGROUPS = 1163
            /// </summary>
            eMCDDBFUNCTIONALGROUPS = 1163,
            
            /// <summary>
            /// Enum value eMCDDBHEXSERVICE = 1167
            /// </summary>
            eMCDDBHEXSERVICE = 1167,
            
            /// <summary>
            /// Enum value eMCDDBMULTIPLEECUJOB = 1168
            /// </summary>
            eMCDDBMULTIPLEECUJOB = 1168,
            
            /// <summary>
            /// Enum value eMCDDBPROTOCOLPARAMETER = 1170
            /// </summary>
            eMCDDBPROTOCOLPARAMETER = 1170,
            
            /// <summary>
            /// Enum value eMCDDBPROTOCOLPARAMETERSET = 1171
            /// </summary>
            eMCDDBPROTOCOLPARAMETERSET = 1171,
            
            /// <summary>
            /// Enum value eMCDDBREQUESTPARAMETER = 1172
            /// </summary>
            eMCDDBREQUESTPARAMETER = 1172,
            
            /// <summary>
            /// Enum value eMCDDBRESPONSE = 1173
            /// </summary>
            eMCDDBRESPONSE = 1173,
            
            /// <summary>
            /// Enum value eMCDDBRESPONSEPARAMETER = 1174
            /// </summary>
            eMCDDBRESPONSEPARAMETER = 1174,
            
            /// <summary>
            /// Enum value eMCDDBRESPONSEPARAMETERS = 1175
            /// </summary>
            eMCDDBRESPONSEPARAMETERS = 1175,
            
            /// <summary>
            /// Enum value eMCDDBRESPONSES = 1176
            /// </summary>
            eMCDDBRESPONSES = 1176,
            
            /// <summary>
            /// Enum value eMCDDBSERVICE = 1177
            /// </summary>
            eMCDDBSERVICE = 1177,
            
            /// <summary>
            /// Enum value eMCDDBSERVICES = 1178
            /// </summary>
            eMCDDBSERVICES = 1178,
            
            /// <summary>
            /// Enum value eMCDDBSINGLEECUJOB = 1179
            /// </summary>
            eMCDDBSINGLEECUJOB = 1179,
            
            /// <summary>
            /// Enum value eMCDDBSTARTCOMMUNICATION = 1180
            /// </summary>
            eMCDDBSTARTCOMMUNICATION = 1180,
            
            /// <summary>
            /// Enum value eMCDDBSTOPCOMMUNICATION = 1181
            /// </summary>
            eMCDDBSTOPCOMMUNICATION = 1181,
            
            /// <summary>
            /// Enum value eMCDDBVARIANTIDENTIFICATION = 1182
            /// </summary>
            eMCDDBVARIANTIDENTIFICATION = 1182,
            
            /// <summary>
            /// Enum value eMCDDBVARIANTIDENTIFICATIONANDSELECTION = 1183
            /// </summary>
            eMCDDBVARIANTIDENTIFICATIONANDSELECTION = 1183,
            
            /// <summary>
            /// Enum value eMCDDBVEHICLECONNECTOR = 1184
            /// </summary>
            eMCDDBVEHICLECONNECTOR = 1184,
            
            /// <summary>
            /// Enum value eMCDDBVEHICLECONNECTORPIN = 1185
            /// </summary>
            eMCDDBVEHICLECONNECTORPIN = 1185,
            
            /// <summary>
            /// Enum value eMCDDBVEHICLECONNECTORPINS = 1186
            /// </summary>
            eMCDDBVEHICLECONNECTORPINS = 1186,
            
            /// <summary>
            /// Enum value eMCDHEXSERVICE = 1190
            /// </summary>
            eMCDHEXSERVICE = 1190,
            
            /// <summary>
            /// Enum value eMCDJOBAPI = 1191
            /// </summary>
            eMCDJOBAPI = 1191,
            
            /// <summary>
            /// Enum value eMCDMULTIPLEECUJOB = 1192
            /// </summary>
            eMCDMULTIPLEECUJOB = 1192,
            
            /// <summary>
            /// Enum value eMCDPROTOCOLPARAMETERSET = 1193
            /// </summary>
            eMCDPROTOCOLPARAMETERSET = 1193,
            
            /// <summary>
            /// Enum value eMCDREQUESTPARAMETER = 1194
            /// </summary>
            eMCDREQUESTPARAMETER = 1194,
            
            /// <summary>
            /// Enum value eMCDREQUESTPARAMETERS = 1195
            /// </summary>
            eMCDREQUESTPARAMETERS = 1195,
            
            /// <summary>
            /// Enum value eMCDRESULTSTATE = 1196
            /// </summary>
            eMCDRESULTSTATE = 1196,
            
            /// <summary>
            /// Enum value eMCDFLASHJOB = 1197
            /// </summary>
            eMCDFLASHJOB = 1197,
            
            /// <summary>
            /// Enum value eMCDSERVICE = 1198
            /// </summary>
            eMCDSERVICE = 1198,
            
            /// <summary>
            /// Enum value eMCDSINGLEECUJOB = 1200
            /// </summary>
            eMCDSINGLEECUJOB = 1200,
            
            /// <summary>
            /// Enum value eMCDSTARTCOMMUNICATION = 1201
            /// </summary>
            eMCDSTARTCOMMUNICATION = 1201,
            
            /// <summary>
            /// Enum value eMCDSTOPCOMMUNICATION = 1202
            /// </summary>
            eMCDSTOPCOMMUNICATION = 1202,
            
            /// <summary>
            /// Enum value eMCDTEXTTABLEELEMENT = 1203
            /// </summary>
            eMCDTEXTTABLEELEMENT = 1203,
            
            /// <summary>
            /// Enum value eMCDTEXTTABLEELEMENTS = 1204
            /// </summary>
            eMCDTEXTTABLEELEMENTS = 1204,
            
            /// <summary>
            /// Enum value eMCDVARIANTIDENTIFICATION = 1205
            /// </summary>
            eMCDVARIANTIDENTIFICATION = 1205,
            
            /// <summary>
            /// Enum value eMCDVARIANTIDENTIFICATIONANDSELECTION = 1206
            /// </summary>
            eMCDVARIANTIDENTIFICATIONANDSELECTION = 1206,
            
            /// <summary>
            /// Enum value eMCDDBFLASHCHECKSUM = 1207
            /// </summary>
            eMCDDBFLASHCHECKSUM = 1207,
            
            /// <summary>
            /// Enum value eMCDDBFLASHCHECKSUMS = 1208
            /// </summary>
            eMCDDBFLASHCHECKSUMS = 1208,
            
            /// <summary>
            /// Enum value eMCDDBFLASHDATA = 1209
            /// </summary>
            eMCDDBFLASHDATA = 1209,
            
            /// <summary>
            /// Enum value eMCDDBFLASHDATABLOCK = 1210
            /// </summary>
            eMCDDBFLASHDATABLOCK = 1210,
            
            /// <summary>
            /// Enum value eMCDDBFLASHDATABLOCKS = 1211
            /// </summary>
            eMCDDBFLASHDATABLOCKS = 1211,
            
            /// <summary>
            /// Enum value eMCDDBFLASHFILTER = 1212
            /// </summary>
            eMCDDBFLASHFILTER = 1212,
            
            /// <summary>
            /// Enum value eMCDDBFLASHFILTERS = 1213
            /// </summary>
            eMCDDBFLASHFILTERS = 1213,
            
            /// <summary>
            /// Enum value eMCDDBFLASHIDENT = 1214
            /// </summary>
            eMCDDBFLASHIDENT = 1214,
            
            /// <summary>
            /// Enum value eMCDDBFLASHIDENTS = 1215
            /// </summary>
            eMCDDBFLASHIDENTS = 1215,
            
            /// <summary>
            /// Enum value eMCDDBFLASHJOB = 1216
            /// </summary>
            eMCDDBFLASHJOB = 1216,
            
            /// <summary>
            /// Enum value eMCDDBFLASHSECURITIES = 1217
            /// </summary>
            eMCDDBFLASHSECURITIES = 1217,
            
            /// <summary>
            /// Enum value eMCDDBFLASHSECURITY = 1218
            /// </summary>
            eMCDDBFLASHSECURITY = 1218,
            
            /// <summary>
            /// Enum value eMCDDBFLASHSEGMENT = 1219
            /// </summary>
            eMCDDBFLASHSEGMENT = 1219,
            
            /// <summary>
            /// Enum value eMCDDBFLASHSEGMENTS = 1220
            /// </summary>
            eMCDDBFLASHSEGMENTS = 1220,
            
            /// <summary>
            /// Enum value eMCDDBFLASHSESSION = 1221
            /// </summary>
            eMCDDBFLASHSESSION = 1221,
            
            /// <summary>
            /// Enum value eMCDDBFLASHSESSIONCLASS = 1222
            /// </summary>
            eMCDDBFLASHSESSIONCLASS = 1222,
            
            /// <summary>
            /// Enum value eMCDDBFLASHSESSIONCLASSES = 1223
            /// </summary>
            eMCDDBFLASHSESSIONCLASSES = 1223,
            
            /// <summary>
            /// Enum value eMCDDBFLASHSESSIONS = 1224
            /// </summary>
            eMCDDBFLASHSESSIONS = 1224,
            
            /// <summary>
            /// Enum value eMCDDBVEHICLECONNECTORS = 1225
            /// </summary>
            eMCDDBVEHICLECONNECTORS = 1225,
            
            /// <summary>
            /// Enum value eMCDACCESSKEY = 1226
            /// </summary>
            eMCDACCESSKEY = 1226,
            
            /// <summary>
            /// Enum value eMCDACCESSKEYS = 1227
            /// </summary>
            eMCDACCESSKEYS = 1227,
            
            /// <summary>
            /// Enum value eMCDDBDIAGTROUBLECODE = 1228
            /// </summary>
            eMCDDBDIAGTROUBLECODE = 1228,
            
            /// <summary>
            /// Enum value eMCDDBDIAGTROUBLECODES = 1229
            /// </summary>
            eMCDDBDIAGTROUBLECODES = 1229,
            
            /// <summary>
            /// Enum value eMCDERRORS = 1230
            /// </summary>
            eMCDERRORS = 1230,
            
            /// <summary>
            /// Enum value eMCDDATAPRIMITIVE = 3200
            /// </summary>
            eMCDDATAPRIMITIVE = 3200,
            
            /// <summary>
            /// Enum value eMCDDIAGSERVICE = 3201
            /// </summary>
            eMCDDIAGSERVICE = 3201,
            
            /// <summary>
            /// Enum value eMCDDBDATAPRIMITIVE = 3202
            /// </summary>
            eMCDDBDATAPRIMITIVE = 3202,
            
            /// <summary>
            /// Enum value eMCDDBDIAGSERVICE = 3203
            /// </summary>
            eMCDDBDIAGSERVICE = 3203,
            
            /// <summary>
            /// Enum value eMCDCONTROLPRIMITIVE = 3204
            /// </summary>
            eMCDCONTROLPRIMITIVE = 3204,
            
            /// <summary>
            /// Enum value eMCDDBCONTROLPRIMITIVE = 3205
            /// </summary>
            eMCDDBCONTROLPRIMITIVE = 3205,
            
            /// <summary>
            /// Enum value eMCDDBDIAGVARIABLE = 3206
            /// </summary>
            eMCDDBDIAGVARIABLE = 3206,
            
            /// <summary>
            /// Enum value eMCDDBDIAGVARIABLES = 3207
            /// </summary>
            eMCDDBDIAGVARIABLES = 3207,
            
            /// <summary>
            /// Enum value eMCDDBREQUEST = 3209
            /// </summary>
            eMCDDBREQUEST = 3209,
            
            /// <summary>
            /// Enum value eMCDREQUEST = 3210
            /// </summary>
            eMCDREQUEST = 3210,
            
            /// <summary>
            /// Enum value eMCDDBECUMEM = 3211
            /// </summary>
            eMCDDBECUMEM = 3211,
            
            /// <summary>
            /// Enum value eMCDDBECUMEMS = 3212
            /// </summary>
            eMCDDBECUMEMS = 3212,
            
            /// <summary>
            /// Enum value eMCDDBACCESSLEVEL = 3213
            /// </summary>
            eMCDDBACCESSLEVEL = 3213,
            
            /// <summary>
            /// Enum value eMCDDBREQUESTPARAMETERS = 3214
            /// </summary>
            eMCDDBREQUESTPARAMETERS = 3214,
            
            /// <summary>
            /// Enum value eMCDDBDYNIDDEFINECOMPRIMITIVE = 3215
            /// </summary>
            eMCDDBDYNIDDEFINECOMPRIMITIVE = 3215,
            
            /// <summary>
            /// Enum value eMCDDBDYNIDREADCOMPRIMITIVE = 3216
            /// </summary>
            eMCDDBDYNIDREADCOMPRIMITIVE = 3216,
            
            /// <summary>
            /// Enum value eMCDDYNIDDEFINECOMPRIMITIVE = 3217
            /// </summary>
            eMCDDYNIDDEFINECOMPRIMITIVE = 3217,
            
            /// <summary>
            /// Enum value eMCDDYNIDREADCOMPRIMITIVE = 3218
            /// </summary>
            eMCDDYNIDREADCOMPRIMITIVE = 3218,
            
            /// <summary>
            /// Enum value eMCDDBDIAGSERVICES = 3220
            /// </summary>
            eMCDDBDIAGSERVICES = 3220,
            
            /// <summary>
            /// Enum value eMCDDBCONTROLPRIMITIVES = 3221
            /// </summary>
            eMCDDBCONTROLPRIMITIVES = 3221,
            
            /// <summary>
            /// Enum value eMCDDIAGCOMPRIMITIVES = 3222
            /// </summary>
            eMCDDIAGCOMPRIMITIVES = 3222,
            
            /// <summary>
            /// Enum value eMCDINTERVAL = 3223
            /// </summary>
            eMCDINTERVAL = 3223,
            
            /// <summary>
            /// Enum value eMCDDBIDENTDESCRIPTION = 3224
            /// </summary>
            eMCDDBIDENTDESCRIPTION = 3224,
            
            /// <summary>
            /// Enum value eMCDDBPHYSICALMEMORY = 3225
            /// </summary>
            eMCDDBPHYSICALMEMORY = 3225,
            
            /// <summary>
            /// Enum value eMCDDBPHYSICALMEMORIES = 3226
            /// </summary>
            eMCDDBPHYSICALMEMORIES = 3226,
            
            /// <summary>
            /// Enum value eMCDDBPHYSICALSEGMENT = 3227
            /// </summary>
            eMCDDBPHYSICALSEGMENT = 3227,
            
            /// <summary>
            /// Enum value eMCDDBPHYSICALSEGMENTS = 3228
            /// </summary>
            eMCDDBPHYSICALSEGMENTS = 3228,
            
            /// <summary>
            /// Enum value eMCDDBJOBS = 3229
            /// </summary>
            eMCDDBJOBS = 3229,
            
            /// <summary>
            /// Enum value eMCDDBJOB = 3230
            /// </summary>
            eMCDDBJOB = 3230,
            
            /// <summary>
            /// Enum value eMCDDBUNITGROUPS = 3231
            /// </summary>
            eMCDDBUNITGROUPS = 3231,
            
            /// <summary>
            /// Enum value eMCDDBUNITGROUP = 3232
            /// </summary>
            eMCDDBUNITGROUP = 3232,
            
            /// <summary>
            /// Enum value eMCDJOB = 3233
            /// </summary>
            eMCDJOB = 3233,
            
            /// <summary>
            /// Enum value eMCDDBDATAPRIMITIVES = 3234
            /// </summary>
            eMCDDBDATAPRIMITIVES = 3234,
            
            /// <summary>
            /// Enum value eMCDDBECU = 3235
            /// </summary>
            eMCDDBECU = 3235,
            
            /// <summary>
            /// Enum value eA_ASCIISTRINGS = 3236
            /// </summary>
            eA_ASCIISTRINGS = 3236,
            
            /// <summary>
            /// Enum value eMCDDBDYNIDCLEARCOMPRIMITIVE = 3237
            /// </summary>
            eMCDDBDYNIDCLEARCOMPRIMITIVE = 3237,
            
            /// <summary>
            /// Enum value eMCDDYNIDCLEARCOMPRIMITIVE = 3238
            /// </summary>
            eMCDDYNIDCLEARCOMPRIMITIVE = 3238,
    }
}
