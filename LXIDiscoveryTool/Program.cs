using System;
using System.IO;
using System.Windows.Forms;
using PiData;

namespace LXIDiscoveryTool
{
    static class Program
    {
        /// <summary>
        /// Opens the settings dialog on the saved configuration and saves it back on OK.
        /// </summary>
        [STAThread]
        static void Main()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "configuration.xml");
            Configuration conf = new Configuration();
            if (true == File.Exists(file))
            {
                conf = (Configuration)StorageManager.LoadData(file, typeof(Configuration));
            }
            Application.EnableVisualStyles();
            if (DialogResult.OK == new frmSettings(conf).ShowDialog())
            {
                StorageManager.SaveData(file, conf);
            }
        }
    }
}
