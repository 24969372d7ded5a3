/*
 * Lets the user pick a cart XML file and installs the apps it lists: the file is parsed into App
 * objects, a downloads folder is created beside the executable, and the installer extracts
 * AutoHotkey, installs and cleans up, in that order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MelteTix.Forms;
using MelteTix.Model;
using MelteTix.Utilities;

namespace MelteTix
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            this.InitializeComponent();
        }

        private void wybierz_koszyk_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                // Cancelling the dialog does nothing.
                return;
            }
            XMLParser parser = new XMLParser();
            parser.Filename = this.openFileDialog1.FileName;
            List<App> aplikacje = parser.ParseXML();
            Directory.CreateDirectory(Path.GetDirectoryName(Application.ExecutablePath) + @"\downloads");
            AppInstaller installer = new AppInstaller(new ProgressForm(), aplikacje);
            installer.ExtractAutoHotkey();
            installer.Install();
            installer.Cleanup();
        }
    }
}
