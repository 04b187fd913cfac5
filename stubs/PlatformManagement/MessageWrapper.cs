// Stand-in for the message handler of ControlDesk (torneTec.Common.MessageHandler and its COM adapter):
// the host's message wrapper keeps each submitted message and raises an event for it.
using System;
using System.Collections.Generic;
using torneTec.Common.MessageHandler.ComAdapter;

namespace torneTec.Common.MessageHandler
{
    public class SubmittedMessage
    {
        public int MessageCode { get; set; }
        public int Severity { get; set; }
        public int DialogFlags { get; set; }
        public ParameterListCollection Parameters { get; set; }
        public int MainModuleNumber { get; set; }
        public int SubModuleNumber { get; set; }
        public string ModuleName { get; set; }
    }

    public class MessageWrapper
    {
        public List<SubmittedMessage> Messages { get; } = new List<SubmittedMessage>();

        public event Action<SubmittedMessage> Submitted;

        public void Submit(int messageCode, int severity, int dialogFlags, ParameterListCollection parameters, int mainModuleNumber, int subModuleNumber, string moduleName)
        {
            SubmittedMessage message = new SubmittedMessage
            {
                MessageCode = messageCode,
                Severity = severity,
                DialogFlags = dialogFlags,
                Parameters = parameters,
                MainModuleNumber = mainModuleNumber,
                SubModuleNumber = subModuleNumber,
                ModuleName = moduleName
            };
            lock (Messages)
                Messages.Add(message);
            Submitted?.Invoke(message);
        }
    }
}

namespace torneTec.Common.MessageHandler.ComAdapter
{
    public class ParameterListItem
    {
        public object Value { get; set; }
    }

    public class ParameterListCollection : List<ParameterListItem>
    {
    }
}
