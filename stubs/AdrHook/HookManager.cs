// Stand-in for AdrHook.HookManager, a global (system-wide) mouse hook. No OS hook is installed:
// 004 may add and remove handlers as it does, but MouseClick and MouseUp are never raised, so the
// handlers are not kept.
using System.Windows.Forms;

namespace AdrHook
{
    public static class HookManager
    {
        public static event MouseEventHandler MouseClick
        {
            add { }
            remove { }
        }

        public static event MouseEventHandler MouseUp
        {
            add { }
            remove { }
        }
    }
}
