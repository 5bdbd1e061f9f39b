/*
 * Holds the launcher's lifecycle entry points: Start, ApplyOptions taking a name and
 * CaptureOptions, SetStatus taking a message with progress out of a total, Stop, a form-closed
 * handler, and a worker routine for the workerThread field.
 */
using System.Threading;
using uPy2BmEUwTKdTwDQs3e;
using System.Windows.Forms;

namespace Launcher
{
    public class AppHost
    {
        public void Start()
        {
        }

        public void ApplyOptions(string name, CaptureOptions options)
        {
        }

        public void SetStatus(string message, int progress, int total)
        {
        }

        public void Stop()
        {
        }

        private void HandleFormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void RunWorker(object state)
        {
        }

        private Thread workerThread;
    }
}
