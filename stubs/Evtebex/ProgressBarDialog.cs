// Stand-in for the Evtebex progress dialog, written from the callers in src/, not from the vendor.
using System;

namespace Evtebex.Windows.Forms
{
    /// <summary>
    /// Program only creates one in a static field (before any window exists) and disposes it,
    /// so this is a plain disposable object, not a control.
    /// </summary>
    public class ProgressBarDialog : IDisposable
    {
        public void Dispose()
        {
        }
    }
}
