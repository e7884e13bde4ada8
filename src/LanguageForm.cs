using ComponentFactory.Krypton.Toolkit;
using System;
using System.Configuration;
using System.Windows.Forms;

namespace CALDARO.FENMERO
{
    /// <summary>
    /// Chooses the program's language. The choice is written to "lang" in the program's config
    /// file (0 Chinese, 1 English), which Program reads at start, so it applies after a restart.
    /// </summary>
    public partial class LanguageForm : KryptonForm
    {
        public LanguageForm()
        {
            InitializeComponent();
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // As in Program: 0 is Chinese, any other value English.
            languageCBox.SelectedIndex = Convert.ToInt32(configuration.AppSettings.Settings["lang"].Value) == 0 ? 0 : 1;
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            configuration.AppSettings.Settings["lang"].Value = languageCBox.SelectedIndex.ToString();
            configuration.Save();
            KryptonMessageBox.Show(Properties.Resources.languageRestart, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
