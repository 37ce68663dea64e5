/*
 * Checks the main window with and without a connection. It covers tab layout and captions, the
 * port list timer and the settings dialog. It also covers preset lists read from text files beside
 * the executable, the logo file, and the speed log files. Settings and the working directory are
 * shared by every test. So each test that changes a setting or writes a file restores or deletes
 * it in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace AlvoVik.Tests
{
    [TestFixture]
    public class MainWindowTests
    {
        [Test]
        public void StartsWithSevenTabsAndCaptionsFromLang()
        {
            using (Main m = Rig.NewMain())
            {
                TabControl tabs = Rig.Get<TabControl>(m, "tabControl1");
                // There are seven tabs, and the fifth is named tab_wireless. With language 0 the
                // captions are English.
                Assert.AreEqual(7, tabs.TabPages.Count);
                Assert.AreEqual("tab_wireless", tabs.TabPages[4].Name);
                Assert.AreEqual("Monitoring", tabs.TabPages[0].Text);
                Assert.AreEqual("Position:", Rig.Get<Label>(m, "lb_position_a").Text);
                Assert.AreEqual("Connect", Rig.Get<ToolStripButton>(m, "btn_open_conn").Text);
                Assert.AreEqual("Offline", Rig.Get<ToolStripLabel>(m, "conn_status").Text);
                Assert.AreEqual("File", Rig.Get<MenuStrip>(m, "menuStrip1").Items[0].Text);
                Assert.IsFalse(Rig.Get<Label>(m, "label55").Visible, "licence countdown starts hidden");
            }
        }

        [Test]
        public void PortListFollowsPortsUnlessItsListIsOpen()
        {
            // The window is made before the device, so the new link can only appear on a later
            // tick of the port timer.
            using (Main m = Rig.NewMain())
            using (Dev d = new Dev(""))
            {
                ToolStripComboBox cb = Rig.Get<ToolStripComboBox>(m, "cmCOMPorts");
                Assert.IsTrue(Rig.Pump(() => cb.Items.Contains(d.Link), 4000), "refreshed by the timer");
                Rig.Click(m, "CmCOMPorts_DropDown");
                // Opening the drop-down stops tmr_portList so the list cannot change while the
                // user picks. Closing the drop-down starts the timer again.
                Assert.IsFalse(Rig.Get<Timer>(m, "tmr_portList").Enabled, "paused while the list is open");
                Rig.Click(m, "CmCOMPorts_DropDownClosed");
                Assert.IsTrue(Rig.Get<Timer>(m, "tmr_portList").Enabled);
            }
        }

        [Test]
        public void SettingsDialogSavesRangeAndSwitchesLanguage()
        {
            // The button name is set to its English default, so it counts as unedited and follows
            // a language change.
            Rig.Setting("btn1_name", "Wind position");
            try
            {
                using (Main m = Rig.NewMain())
                {
                    Rig.OnModal<ASettings>(f =>
                    {
                        // Start 40 and end 10 are entered in reverse; saving must swap them to
                        // 10..40.
                        Rig.Get<NumericUpDown>(f, "numericUpDown1").Value = 40;
                        Rig.Get<NumericUpDown>(f, "numericUpDown2").Value = 10;
                        // Index 1 is German. textBox1 still holds the default name, so it changes
                        // to "Windposition", while the edited textBox3 keeps "Sturm".
                        Rig.Get<ComboBox>(f, "cmLang").SelectedIndex = 1;
                        Assert.AreEqual("Windposition", Rig.Get<TextBox>(f, "textBox1").Text, "unedited name follows the language");
                        Rig.Get<TextBox>(f, "textBox3").Text = "Sturm";
                        Rig.Get<Button>(f, "btn_OK").PerformClick();
                    });
                    Rig.Click(m, "Btn_COMsettings_Click");
                    Assert.AreEqual("Überwachung", Rig.Get<TabControl>(m, "tabControl1").TabPages[0].Text);
                    Assert.AreEqual("Windposition", Rig.Get<Button>(m, "btn_wind_").Text);
                    Assert.AreEqual("Sturm", Rig.Get<Button>(m, "btn_custom_").Text, "an edited name stays");
                    // Reloading reads back what was stored, so the asserts show that btn_OK saved
                    // the values rather than only setting them.
                    Rig.ReloadSettings();
                    Assert.AreEqual(10m, Rig.Setting("RS485_start"), "a reversed range is saved swapped");
                    Assert.AreEqual(40m, Rig.Setting("RS485_end"));
                }
            }
            finally
            {
                // Language, range and button names go back to their defaults and are saved for
                // later tests.
                Rig.Setting("Language", 0); Rig.Setting("RS485_start", 1m); Rig.Setting("RS485_end", 16m);
                Rig.Setting("btn1_name", "Wind position"); Rig.Setting("btn3_name", "Custom position");
                Rig.SaveSettings();
            }
        }

        [Test]
        public void PresetListsComeFromTheFilesBesideTheExe()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // The section header and the ratio line are skipped. Every name line is kept whatever
            // its case, with spaces removed, so "Motor 24 V" becomes "Motor24V" and "Name=Small"
            // counts too.
            File.WriteAllText(Path.Combine(dir, "motors.txt"), "[m1]\nname = Motor 24 V\nratio=3\nName=Small\n");
            File.WriteAllText(Path.Combine(dir, "motors_unit.txt"), "name=Unit drive\n");
            File.WriteAllText(Path.Combine(dir, "geometries.txt"), "name=Pole\n");
            try
            {
                using (Dev d = new Dev(""))
                using (Main m = Rig.NewMain())
                {
                    // These lists are filled at load, before any device is connected.
                    Assert.AreEqual(new object[] { "Motor24V", "Small" }, Rig.Get<ComboBox>(m, "cmLoadMotorA").Items.Cast<object>().ToArray());
                    Assert.AreEqual(new object[] { "Pole" }, Rig.Get<ComboBox>(m, "cmLoadGeometryB").Items.Cast<object>().ToArray());
                    Rig.ConnectAndSelect(m, d, 1);
                    // Motor B's list changes only after connect, once the device's family is
                    // known.
                    Assert.AreEqual(new object[] { "Unitdrive" }, Rig.Get<ComboBox>(m, "cmLoadMotorB").Items.Cast<object>().ToArray(), "a 36F device reads motors_unit.txt");
                }
            }
            finally { foreach (string f in new[] { "motors.txt", "motors_unit.txt", "geometries.txt" }) File.Delete(Path.Combine(dir, f)); }
        }

        [Test]
        public void LogoIsShownAndRemoved()
        {
            // Any png named logo.png in the working directory is shown at start; a bundled button
            // image serves here.
            File.Copy(Path.Combine(Rig.Root, "src/Resources/buttonOn.png"), "logo.png", true);
            try
            {
                using (Main m = Rig.NewMain())
                {
                    PictureBox box = Rig.Get<PictureBox>(m, "pictureBoxLogo");
                    Assert.IsTrue(box.Visible && box.Image != null);
                    // Removing the logo must delete the file as well as hide the box.
                    Rig.Click(m, "Menu_remove_logo_Click");
                    Assert.IsFalse(File.Exists("logo.png"));
                    Assert.IsFalse(box.Visible);
                }
            }
            finally { File.Delete("logo.png"); }
        }

        [Test]
        public void MotorSpeedAveragesAreLoggedToBothFiles()
        {
            // Both files are deleted first so that they hold only this test's rows.
            File.Delete("speed.txt"); File.Delete("speed.xls");
            try
            {
                using (Main m = Rig.NewMain())
                {
                    // Each entry is box=text. The load 12.345 is logged rounded to 12.35.
                    foreach (var f in new[] { "var39=24", "var47=1.5", "var78=100", "var45=0", "var49=0", "tb_speed_weight=12.345" })
                        Rig.Get<Control>(m, f.Split('=')[0]).Text = f.Split('=')[1];
                    // Calls with a speed add samples, and a call with 0 writes one row, so this
                    // sequence logs exactly two rows.
                    Rig.Call(m, "MotorSpeedAverage", 10f);
                    Rig.Get<TextBox>(m, "var45").Text = "1";
                    Rig.Call(m, "MotorSpeedAverage", 10f);
                    Assert.AreEqual("10", Rig.Get<TextBox>(m, "var204_avg_out").Text);
                    Rig.Call(m, "MotorSpeedAverage", 0f);
                    // an empty load is logged as 0
                    Rig.Get<TextBox>(m, "tb_speed_weight").Text = "";
                    Rig.Call(m, "MotorSpeedAverage", 10f);
                    Rig.Get<TextBox>(m, "var45").Text = "2";
                    Rig.Call(m, "MotorSpeedAverage", 10f);
                    Rig.Call(m, "MotorSpeedAverage", 0f);
                }
                // The second row differs only in the load column, because an empty load box is
                // logged as 0.
                string row = "24\t0\t12.35\tMA-out\t10\t0.0067", row0 = "24\t0\t0\tMA-out\t10\t0.0067";
                Assert.AreEqual(new[] { row, row0 }, File.ReadAllLines("speed.txt").Skip(1));
                // speed.xls starts with the header row; the first line of speed.txt is skipped and
                // not compared.
                Assert.AreEqual(new[] { "U[V]\tI[A]\tW[Kg]\tM-move\tS[/min]\tS[mm or \u00b0/s]", row, row0 }, File.ReadAllLines("speed.xls"));
            }
            finally { File.Delete("speed.txt"); File.Delete("speed.xls"); }
        }
    }
}
