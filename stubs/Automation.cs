// Stand-in for the platform-management host's automation helpers: the STA invoker that moves an
// automation call onto an STA thread, and the flag that marks a call as coming from automation.
using System;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace torneTec.Common.Automation
{
    /// <summary>
    /// Runs a call on an STA thread and hands back its result or its exception.
    /// </summary>
    public class STAInvoker
    {
        public delegate T STACallWrapper<T>();
        public delegate void STACallWrapperVoid();
        public delegate void STACallWrapperVoid<T>(T Value);

        /// <summary>
        /// True when the calling thread is not an STA thread.
        /// </summary>
        public bool InvokeRequired
        {
            get { return Thread.CurrentThread.GetApartmentState() != ApartmentState.STA; }
        }

        public T Call<T>(STACallWrapper<T> Method)
        {
            T Result = default(T);
            Exception Error = null;
            Thread Worker = new Thread(delegate()
            {
                try
                {
                    Result = Method();
                }
                catch (Exception Caught)
                {
                    Error = Caught;
                }
            });
            Worker.SetApartmentState(ApartmentState.STA);
            Worker.Start();
            Worker.Join();
            if (Error != null)
            {
                ExceptionDispatchInfo.Capture(Error).Throw();
            }
            return Result;
        }

        public void Call(STACallWrapperVoid Method)
        {
            Call<object>(delegate { Method(); return null; });
        }

        public void Call<T>(STACallWrapperVoid<T> Method, T Value)
        {
            Call<object>(delegate { Method(Value); return null; });
        }
    }
}

namespace torneTec.PlatformManagement.Automation
{
    /// <summary>
    /// Marks the calls on this thread as automated while it lives; Dispose restores the former mark.
    /// </summary>
    public class AutomationFlag : IDisposable
    {
        [ThreadStatic]
        private static bool s_IsAutomated;

        private readonly bool m_Former;

        public AutomationFlag(bool IsAutomated)
        {
            m_Former = s_IsAutomated;
            s_IsAutomated = IsAutomated;
        }

        public static bool IsAutomated
        {
            get { return s_IsAutomated; }
        }

        public void Dispose()
        {
            s_IsAutomated = m_Former;
        }
    }
}
