using CALDARO.Database;
using CALDARO.Database.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CALDARO.FENMERO.Page.LeakCheck
{
    /// <summary>
    /// One tab per enabled device, each holding that device's LeakCheckSinglePage. The tab keeps
    /// its page in Tag.
    /// </summary>
    public partial class LeakCheckPage : UserControl
    {
        public LeakCheckPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Brings the tabs in line with the enabled devices in the database. A page whose device
        /// was removed, disabled or changed (its LastUpdateTime differs from the stored row) is
        /// stopped and disposed, and a changed device gets a new page. Kept pages continue
        /// reading; tabs stay in device Id order.
        /// </summary>
        public void LoadPage()
        {
            List<DeviceConfiguration> devices;
            using (CALDARODbContext db = new CALDARODbContext())
            {
                devices = db.DeviceConfigurations.Where(x => x.Enable).OrderBy(x => x.Id).ToList();
            }

            foreach (TabPage tab in tabControl.TabPages.Cast<TabPage>().ToList())
            {
                LeakCheckSinglePage page = (LeakCheckSinglePage)tab.Tag;
                DeviceConfiguration current = page.GetDeviceConfiguration();
                DeviceConfiguration stored = devices.FirstOrDefault(x => x.Id == current.Id);
                if (stored == null || stored.LastUpdateTime != current.LastUpdateTime)
                {
                    page.StopBgThreads();
                    tabControl.TabPages.Remove(tab);
                    tab.Dispose();
                }
                else
                {
                    page.Continue();
                }
            }

            for (int i = 0; i < devices.Count; i++)
            {
                if (i < tabControl.TabPages.Count
                    && ((LeakCheckSinglePage)tabControl.TabPages[i].Tag).GetDeviceConfiguration().Id == devices[i].Id)
                {
                    continue;
                }
                LeakCheckSinglePage page = new LeakCheckSinglePage(devices[i]);
                page.Dock = DockStyle.Fill;
                TabPage tab = new TabPage(devices[i].DeviceName);
                tab.Tag = page;
                tab.Controls.Add(page);
                tabControl.TabPages.Insert(i, tab);
            }
        }

        /// <summary>
        /// MainForm clears its content panel to show another page, which detaches this control:
        /// every device page is suspended until LoadPage runs again.
        /// </summary>
        private void LeakCheckPage_ParentChanged(object sender, EventArgs e)
        {
            if (Parent == null)
            {
                foreach (TabPage tab in tabControl.TabPages)
                {
                    ((LeakCheckSinglePage)tab.Tag).Suspend();
                }
            }
        }
    }
}
