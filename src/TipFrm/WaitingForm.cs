using ComponentFactory.Krypton.Toolkit;
using System;
using System.Windows.Forms;

namespace CALDARO.FENMERO.TipFrm
{
    /// <summary>
    /// Small modal "please wait" box. Callers create it on a worker thread, queue ShowDialog on
    /// the UI thread with BeginInvoke and later queue Close with Invoke from the same worker. The
    /// UI thread runs queued delegates in order, so Close always runs inside the dialog's own
    /// message loop, even when the worker finishes before the box has been painted.
    /// </summary>
    public partial class WaitingForm : KryptonForm
    {
        private const int WM_CLOSE = 0x0010;

        /// <summary>
        /// Set when Close arrived while another modal box (for example a second search's waiting
        /// box) was open above this one.
        /// </summary>
        private bool _closePending;

        public WaitingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Mono disables a modal form while another modal form opened above it and ignores a
        /// close request to a disabled form, which would leave this box open for good. The request
        /// is kept and carried out when the form is enabled again.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_CLOSE && !Enabled)
            {
                _closePending = true;
                return;
            }
            base.WndProc(ref m);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (Enabled && _closePending)
            {
                _closePending = false;
                Close();
            }
        }
    }
}
