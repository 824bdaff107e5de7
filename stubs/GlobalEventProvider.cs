// Stand-in for Gma.UserActivityMonitor's system-wide keyboard hook, which Mono cannot have:
// KeyDown is raised for each key pressed in this program's windows, seen by a message filter.
using System.ComponentModel;
using System.Windows.Forms;

namespace Gma.UserActivityMonitor
{
    public class GlobalEventProvider : Component, IMessageFilter
    {
        const int WM_KEYDOWN = 0x100;
        const int WM_SYSKEYDOWN = 0x104;

        public event KeyEventHandler KeyDown;

        public GlobalEventProvider()
        {
            Application.AddMessageFilter(this);
        }

        public bool PreFilterMessage(ref Message m)
        {
            if ((m.Msg == WM_KEYDOWN || m.Msg == WM_SYSKEYDOWN) && KeyDown != null)
            {
                KeyDown(this, new KeyEventArgs((Keys)m.WParam.ToInt32() | Control.ModifierKeys));
            }
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            Application.RemoveMessageFilter(this);
            base.Dispose(disposing);
        }
    }
}
