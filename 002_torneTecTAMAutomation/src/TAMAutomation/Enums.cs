/*
 * Declares six enumerations with COM type-library identities, and each member takes its implicit
 * value from its position: 0, 1 and 2 for three members, 0 and 1 for two. COM clients exchange
 * only these integers, so inserting, removing or reordering members changes what every stored or
 * passed number means.
 */
using System;
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
    [Guid("3EA46469-9221-4E10-BEC6-EC0611F37EF5")]
    public enum InOutStateConstant
    {
        /// <summary>
        /// adInDOB is 0, adOutDOB is 1 and adOInOutDOB is 2; an integer outside that range from COM
        /// still casts to this type but matches no member.
        /// </summary>
        adInDOB,

        adOutDOB,

        adOInOutDOB
    }

    [Guid("4A313F13-972D-43BF-8879-445D5E1C7E1B")]
    public enum OperationModeConstant
    {
        adOnline,

        adOnlineRecording,

        adOffline
    }

    [Guid("961F7B2F-0330-4915-88AF-73131AADF144")]
    public enum RecordDepth
    {
        adRecordHighAndMedium,

        adRecordHigh,

        adRecordNone
    }

    [Guid("68BA062F-18B6-4910-A841-9DED2D47D7E4")]
    public enum ReportType
    {
        adHTML,

        adPDF
    }

    [Guid("9BEAE043-4C5F-42B8-9F94-855C2A7A3DD7")]
    public enum ReportingType
    {
        adError,

        adEvent
    }

    [Guid("74D68924-5AC5-43DF-9CEB-DC263E8DFB6E")]
    public enum ResultLevel
    {
        adResultHigh,

        adResultMedium,

        adResultNone
    }
}
