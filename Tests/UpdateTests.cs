/*
 * Drives Main's firmware banner and the TUpdate dialog opened from the firmware menu. Rig.OnModal
 * registers a callback before Rig.Click opens the dialog. The callback works the dialog, copies
 * tb_log into log and closes it, so log is read only after the click returns. The asserts then
 * check that log and the byte counts the Dev reports.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace AlvoVik.Tests
{
    /// <summary>The firmware banner and the update dialog, against the device and server stand-ins.</summary>
    [TestFixture]
    public class UpdateTests
    {
        [Test]
        public void BannerThenServerUpgradeFlashesBootloaderFirst()
        {
            using (FwServer s = new FwServer())
            using (Dev d = new Dev(""))
            using (Main m = Rig.NewMain())
            {
                Rig.ConnectAndSelect(m, d, 1);
                Label banner = Rig.Get<Label>(m, "lb_new_fw");
                // The banner may appear later, so this polls for up to 5000 ms instead of checking
                // once.
                Assert.IsTrue(Rig.Pump(() => banner.Visible, 5000));
                Assert.AreEqual("V206 available", banner.Text);

                string log = null;
                Rig.OnModal<TUpdate>(u =>
                {
                    Rig.Get<Button>(u, "btn_server").PerformClick();
                    // Download keeps only the file name under the temp folder, so only the end of
                    // the path is compared.
                    Assert.IsTrue(Rig.Pump(() => Rig.Get<TextBox>(u, "tb_file").Text.EndsWith("app_V206.bin"), 10000));
                    Rig.Get<ComboBox>(u, "cb_ports").SelectedItem = d.Link;
                    // canceled while the bootloader goes out: the application is not sent
                    var cancel = new Timer { Interval = 100 };
                    // A Windows Forms timer ticks on the UI thread, so this cancel can fire only
                    // while the upgrade click lets messages run. It closes the dialog once
                    // bootloader flashing has been logged.
                    cancel.Tick += delegate
                    {
                        if (!Rig.Get<TextBox>(u, "tb_log").Text.Contains("Flashing bootloader")) return;
                        cancel.Stop();
                        Rig.Call(u, "Btn_close_Click", u, System.EventArgs.Empty);
                    };
                    // The timer is started before PerformClick because that call returns only when
                    // the upgrade stops.
                    cancel.Start();
                    Rig.Get<Button>(u, "btn_upgrade").PerformClick();
                    // This also stops the timer when the log never showed the bootloader line.
                    cancel.Stop();
                    string canceled = Rig.Get<TextBox>(u, "tb_log").Text;
                    StringAssert.Contains("Update canceled.", canceled);
                    StringAssert.DoesNotContain("Opening file app_V206.bin", canceled);
                    // The second run must go through to the end.
                    Rig.Get<Button>(u, "btn_upgrade").PerformClick();
                    log = Rig.Get<TextBox>(u, "tb_log").Text;
                    u.Close();
                });
                Rig.Click(m, "Menu_firmwareUpdate_Click");
                StringAssert.Contains("Server: V206 (2024-05-14), device: V205", log);
                StringAssert.Contains("Bootloader V13 downloaded", log);
                // Exactly two lines must contain "Update finished.", so the canceled run writes
                // that line as well.
                Assert.AreEqual(2, log.Split('\n').Count(l => l.Contains("Update finished.")), log);
                Assert.IsTrue(d.Saw("BOOT received 1024 bytes", 1000));
                Assert.IsTrue(d.Saw("BOOT received 2000 bytes", 1000));
            }
        }

        [Test]
        public void OverTheAirThroughTheConverter()
        {
            // The device is started with the arguments --family 49A --ids 100,2.
            using (Dev d = new Dev("--family 49A --ids 100,2"))
            using (Main m = Rig.NewMain())
            {
                Rig.ConnectAndSelect(m, d, 2);
                ListBox lora = Rig.Get<ListBox>(m, "listLora");
                Assert.IsTrue(Rig.Pump(() => lora.Items.Count == 48, 5000), "LoRa nodes listed");
                lora.SelectedIndex = 1;
                string log = null;
                Rig.OnModal<TUpdate>(u =>
                {
                    Assert.IsTrue(Rig.Get<CheckBox>(u, "cb_ota").Checked, "node 2 is the target");
                    // The path is set directly instead of fetching from the server.
                    Rig.Get<TextBox>(u, "tb_file").Text = Path.Combine(Rig.Root, "stubs/fwserver/36F/app_V206.bin");
                    Rig.Get<ComboBox>(u, "cb_ports").SelectedItem = d.Link;
                    Rig.Get<Button>(u, "btn_upgrade").PerformClick();
                    // Completion is detected by btn_upgrade being enabled again, within 30 s.
                    Assert.IsTrue(Rig.Pump(() => Rig.Get<Button>(u, "btn_upgrade").Enabled, 30000), "finished");
                    Assert.AreEqual(100, Rig.Get<ProgressBar>(u, "pb_update").Value);
                    log = Rig.Get<TextBox>(u, "tb_log").Text;
                    u.Close();
                });
                Rig.Click(m, "Menu_firmwareUpdate_Click");
                // The log is passed as the failure message to help diagnose a miss.
                Assert.IsTrue(d.Saw("OTA node 2 received 2000 bytes", 1000), log);
            }
        }
    }
}
