/*
 * Lets code announce that a thread has finished: a caller puts the Thread in
 * ThreadCompleteEventArgs, then calls RaiseThreadCompleteEvent on any ThreadCompleteEvent
 * instance, which invokes the static Thread_Complete handlers with that instance as source.
 */
using System;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Threading;
using System.Management;
using System.ServiceProcess;
using Microsoft.Win32;
using System.Xml.Serialization;


namespace ZaldeNix
{
    internal class MvciDashboard
    {

    }

    public class ThreadCompleteEventArgs : EventArgs
    {
        private Thread thrName = null;
        public Thread ThreadName
        {
            get
            {
                return thrName;
            }
            set
            {
                thrName = value;
            }
        }
    }

    public class ThreadCompleteEvent
    {
        public delegate void ThreadCompleteEventHandler(ThreadCompleteEvent source, ThreadCompleteEventArgs e);

        /// <summary>
        /// Static, so handlers subscribed once receive raises from every instance.
        /// </summary>
        public static event ThreadCompleteEventHandler Thread_Complete;

        public void RaiseThreadCompleteEvent(ThreadCompleteEventArgs tceArgs)
        {
            OnThreadComplete(tceArgs);
        }

        private void OnThreadComplete(ThreadCompleteEventArgs tceArgs)
        {
            // With no subscribers the event is null, so raising does nothing.
            if (Thread_Complete != null)
                Thread_Complete(this, tceArgs);
        }
    }
}
