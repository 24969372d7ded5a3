/*
 * Four xUnit checks: parsing a cart into apps in document order, the progress bar's width
 * following its parent, a full install that downloads each installer and then removes downloads,
 * and a click on the progress form's app name driving the bar to 100 while another form appears.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MelteTix.Forms;
using MelteTix.Utilities;
using Xunit;

namespace MelteTix.Tests
{
    public class MelteTixTests
    {
        // Jak program: downloads/ obok exe (pod dotnet test: obok testhosta), katalog roboczy exe
        private static readonly string exeDir = Path.GetDirectoryName(Application.ExecutablePath);

        [Fact]
        public void ParseXML_czyta_kazda_aplikacje_koszyka()
        {
            // The empty temp file is overwritten with a two-entry cart, and the assertions expect
            // the entries back in file order.
            var koszyk = Path.GetTempFileName();
            File.WriteAllText(koszyk, "<cart_apps><cart_app><name>VLC</name><version>3.0</version><icon>icons/vlc.png</icon>"
                + "<link>http://localhost:8080/MelteTix/apps/vlc.exe</link></cart_app><cart_app><name>GIMP</name>"
                + "<version>2.10</version><icon>icons/gimp.png</icon><link>http://x/gimp.exe</link></cart_app></cart_apps>");
            var aplikacje = new XMLParser { Filename = koszyk }.ParseXML();

            Assert.Equal(2, aplikacje.Count);
            Assert.Equal(new[] { "VLC", "3.0", "icons/vlc.png", "http://localhost:8080/MelteTix/apps/vlc.exe" },
                new[] { aplikacje[0].Name, aplikacje[0].Version, aplikacje[0].Icon, aplikacje[0].Link });
            Assert.Equal("GIMP", aplikacje[1].Name);
        }

        [Fact]
        public void Progress_wypelnia_czesc_szerokosci_rodzica()
        {
            // Parent is assigned before Progress, so the setter can resize: 800 * 50 / 100 gives
            // 400, and 0 gives 0.
            var rodzic = new Form { Width = 800 };
            var pasek = new CustomProgressBar { Parent = rodzic };

            pasek.Progress = 50;
            Assert.Equal(400, pasek.Width);
            pasek.Progress = 0;
            Assert.Equal(0, pasek.Width);
        }

        [Fact]
        public void Install_koszyka_ze_sklepu_pobiera_instalatory_i_sprzata()
        {
            // The assertions use the relative path downloads, so the working directory is set to
            // the executable's folder, where Form1 also creates downloads.
            Environment.CurrentDirectory = exeDir;
            var parser = new XMLParser { Filename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cart.xml") };
            var aplikacje = parser.ParseXML();
            Directory.CreateDirectory(Path.Combine(exeDir, "downloads"));
            var pform = new ProgressForm();
            var installer = new AppInstaller(pform, aplikacje);
            installer.ExtractAutoHotkey();

            Assert.True(installer.Install());
            foreach (var app in aplikacje)
            {
                Assert.True(File.Exists(Path.Combine("downloads", Path.GetFileName(new Uri(app.Link).AbsolutePath))), app.Name);
            }
            Assert.Equal(100, pform.customProgressBar1.Progress);
            Assert.Equal("Wszystkie aplikacje zainstalowano pomyślnie", pform.instalacja_aplikacji.Text);
            installer.Cleanup();
            // Cleanup is expected to delete the whole folder, not just its files.
            Assert.False(Directory.Exists("downloads"));
        }

        [Fact]
        public void Klikniecie_nazwy_aplikacji_prowadzi_pasek_do_100()
        {
            var pform = new ProgressForm();
            pform.Show();
            bool pokazano = false;
            // Every 200 ms this closes the first open form other than pform and records that one
            // appeared.
            var zamykacz = new Timer { Interval = 200 };
            zamykacz.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f != pform)
                    {
                        pokazano = true;
                        f.Close();
                        return;
                    }
                }
            };
            zamykacz.Start();
            // OnClick is protected, so reflection raises the click on nazwa_aplikacji as a user
            // click would.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pform.nazwa_aplikacji, new object[] { EventArgs.Empty });
            zamykacz.Stop();

            Assert.Equal(100, pform.customProgressBar1.Progress);
            Assert.Equal("100%", pform.procent_label.Text);
            Assert.True(pokazano);
            pform.Close();
        }
    }
}
