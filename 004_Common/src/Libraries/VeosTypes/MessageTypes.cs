using System.Collections.Generic;

namespace torneTec.Veos.Common.Libraries.VeosTypes
{
    /// <summary>
    ///   Represents the method that handles a message of the simulator kernel.
    /// </summary>
    public delegate string SubmitMessageEventHandler(IOffSimRawMessage message, OffSimMessageType messageType);

    public enum OffSimMessageType
    {
        Info,
        Warning,
        Error
    }

    public enum Severity
    {
        Info,
        Warning,
        Error,
        Question,
        Advice,
        Fatal,
        Debug
    }

    public enum DialogFormat
    {
        None,
        Ok,
        OkCancel,
        YesNo,
        YesNoCancel,
        RetryCancel,
        AbortRetryIgnore,
        OkDontShowAgain,
        YesNoDontShowAgain
    }

    /// <summary>
    ///   A parameter of a message; it fills a placeholder of the message text.
    /// </summary>
    public interface IOffSimParameterListItem
    {
        object Value { get; }
    }

    public class OffSimParameterListItem : IOffSimParameterListItem
    {
        public object Value { get; set; }
    }

    /// <summary>
    ///   A message of the simulator kernel, identified by its code and module; its text lies in the
    ///   message resource files.
    /// </summary>
    public interface IOffSimRawMessage
    {
        int MessageCode { get; }

        Severity Severity { get; }

        DialogFormat DialogFormat { get; }

        IList<IOffSimParameterListItem> Parameters { get; }

        int MainModuleNumber { get; }

        int SubModuleNumber { get; }

        string ModuleName { get; }
    }

    public class OffSimRawMessage : IOffSimRawMessage
    {
        public int MessageCode { get; set; }

        public Severity Severity { get; set; }

        public DialogFormat DialogFormat { get; set; }

        public IList<IOffSimParameterListItem> Parameters { get; set; }

        public int MainModuleNumber { get; set; }

        public int SubModuleNumber { get; set; }

        public string ModuleName { get; set; }
    }
}
