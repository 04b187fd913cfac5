// Stand-in for the automation helpers of ControlDesk's common library (torneTec.Common.Automation).
// The host marshals automation calls to its STA thread; the stand-in host has no message loop of its
// own, so every call runs on the calling thread.
using System;

namespace torneTec.Common.Automation
{
    public class STAInvoker
    {
        public delegate T STACallWrapper<T>();
        public delegate TResult STACallWrapper<TResult, TArg>(TArg arg);
        public delegate void STACallWrapperVoid();
        public delegate void STACallWrapperVoid<T>(T arg);
        public delegate void STACallWrapperVoid<T1, T2>(T1 arg1, T2 arg2);

        public bool InvokeRequired => false;

        public T Call<T>(STACallWrapper<T> call) => call();

        public TResult Call<TResult, TArg>(STACallWrapper<TResult, TArg> call, TArg arg) => call(arg);

        public void Call(STACallWrapperVoid call) => call();

        public void Call<T>(STACallWrapperVoid<T> call, T arg) => call(arg);

        public void Call<T1, T2>(STACallWrapperVoid<T1, T2> call, T1 arg1, T2 arg2) => call(arg1, arg2);
    }

    public static class STAInvokerAccess
    {
        public static STAInvoker STAInvoker { get; } = new STAInvoker();
    }

    /// <summary>Marks the calls made within its scope as automation calls (of this thread).</summary>
    public sealed class AutomationFlag : IDisposable
    {
        [ThreadStatic]
        static int s_depth;

        readonly bool m_set;

        public AutomationFlag(bool automated)
        {
            m_set = automated;
            if (m_set)
                s_depth++;
        }

        public static bool IsSet => s_depth > 0;

        public void Dispose()
        {
            if (m_set)
                s_depth--;
        }
    }
}
