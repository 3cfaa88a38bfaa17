// Stand-in for the Silverlight platform's type TorveNor.SL.SilverDispatcher.
using System;
using System.Threading;
using System.Windows;
using System.Windows.Threading;

namespace TorveNor.SL
{
    /// <summary>
    /// The UI thread and background threads of a screen: Send runs on the UI thread (queued when
    /// called from another thread), StartThread runs on a new background thread. The Safe forms
    /// log an exception instead of letting it end the thread.
    /// </summary>
    public static class SilverDispatcher
    {
        private static readonly Log log = new Log("SilverDispatcher");
        private static Dispatcher uiDispatcher;

        /// <summary>The UI thread's dispatcher: the application's, else that of the thread that first asked.</summary>
        public static Dispatcher UIDispatcher
        {
            get
            {
                if (uiDispatcher == null)
                    uiDispatcher = Application.Current != null ? Application.Current.Dispatcher : Dispatcher.CurrentDispatcher;
                return uiDispatcher;
            }
            set { uiDispatcher = value; }
        }

        public static bool IsOnUIThread
        {
            get { return UIDispatcher.CheckAccess(); }
        }

        public static void Send(Action action)
        {
            if (IsOnUIThread)
                action();
            else
                UIDispatcher.BeginInvoke(action);
        }

        public static void Send<T>(Action<T> action, T arg)
        {
            Send(() => action(arg));
        }

        public static void Send<T1, T2>(Action<T1, T2> action, T1 arg1, T2 arg2)
        {
            Send(() => action(arg1, arg2));
        }

        public static void Send<T1, T2, T3>(Action<T1, T2, T3> action, T1 arg1, T2 arg2, T3 arg3)
        {
            Send(() => action(arg1, arg2, arg3));
        }

        /// <summary>As Send; an exception of the action is logged.</summary>
        public static void SafeSend(Action action)
        {
            Send(() => Safe(action));
        }

        public static void StartThread(Action action)
        {
            Thread thread = new Thread(() => action()) { IsBackground = true };
            thread.Start();
        }

        public static void StartThread<T>(Action<T> action, T arg)
        {
            StartThread(() => action(arg));
        }

        public static void StartThread<T1, T2>(Action<T1, T2> action, T1 arg1, T2 arg2)
        {
            StartThread(() => action(arg1, arg2));
        }

        public static void StartThread<T1, T2, T3>(Action<T1, T2, T3> action, T1 arg1, T2 arg2, T3 arg3)
        {
            StartThread(() => action(arg1, arg2, arg3));
        }

        /// <summary>As StartThread; an exception of the action is logged.</summary>
        public static void StartSafeThread(Action action)
        {
            StartThread(() => Safe(action));
        }

        public static void StartSafeThread<T>(Action<T> action, T arg)
        {
            StartSafeThread(() => action(arg));
        }

        public static void StartSafeThread<T1, T2>(Action<T1, T2> action, T1 arg1, T2 arg2)
        {
            StartSafeThread(() => action(arg1, arg2));
        }

        private static void Safe(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                log.LogError(null, e, "Error in a screen's background or UI work");
            }
        }
    }
}
