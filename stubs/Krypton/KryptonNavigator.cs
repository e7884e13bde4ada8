// Stand-in for the Krypton Navigator's KryptonPage (not the toolkit itself): a panel that keeps the
// page settings the program's designer file sets.
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Navigator
{
    public class KryptonPage : KryptonPanel
    {
        public Size AutoHiddenSlideSize { get; set; }

        public int Flags { get; set; }

        public bool LastVisibleSet { get; set; }

        public string UniqueName { get; set; }
    }
}
