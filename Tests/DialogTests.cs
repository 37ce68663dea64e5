/*
 * Drives the main window's dialogs and arrow buttons against a scripted device, asserting on the
 * field=N value=V lines that the script prints. Rig.OnModal and Rig.OnFileDialog arm timers before
 * the handler runs, so each callback acts while the dialog's modal loop is live. Rig.Click then
 * rethrows any assertion that failed inside that callback. Temp files carry data in for the import
 * test and out for the serial export test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace AlvoVik.Tests
{
    /// <summary>The dialogs and the manual move, run from the main window against the stand-in.</summary>
    [TestFixture]
    public class DialogTests
    {
        [Test]
        public void ArrowMovesAxisWhileHeld()
        {
            using (Dev d = new Dev(""))
            using (Main m = Rig.NewMain())
            {
                Rig.ConnectAndSelect(m, d, 1);
                TextBox posB = Rig.Get<TextBox>(m, "var49");
                // Holding the up arrow must start axis B. Its shown position in var49 leaving 0 or
                // empty proves the movement.
                Rig.Call(m, "Pb_MouseDown", Rig.Get(m, "pbUp"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.IsTrue(Rig.Pump(() => posB.Text != "0" && posB.Text != "", 4000), "axis B moves up");
                Rig.Call(m, "Pb_MouseUp", Rig.Get(m, "pbUp"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                // Releasing the button must send the stop on field 57. After that, two reads taken
                // a second apart must be equal.
                Assert.IsTrue(d.Saw("field=57 value=s", 2000), "release stops");
                Rig.Wait(500);
                string stopped = posB.Text;
                Rig.Wait(1000);
                Assert.AreEqual(stopped, posB.Text);
                // So far no line mentions field 44, so the up arrow moved only axis B.
                Assert.IsFalse(d.Lines.Any(l => l.Contains("field=44")), "axis A untouched");
                Rig.Call(m, "Pb_MouseDown", Rig.Get(m, "pbLeft"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                // Saw splits only on '|', so this matches any line with field 44 and a value
                // starting with a minus.
                Assert.IsTrue(d.Saw("field=44 value=-", 4000), "left arrow moves axis A down");
                Rig.Call(m, "Pb_MouseUp", Rig.Get(m, "pbLeft"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            }
        }

        [Test]
        public void TimeSyncDialogSendsClockFields()
        {
            // The 33F family goes through the TimeSync dialog. The default family in the next test
            // syncs with no modal dialog at all.
            using (Dev d = new Dev("--family 33F"))
            using (Main m = Rig.NewMain())
            {
                Rig.ConnectAndSelect(m, d, 1);
                Rig.Boxes.Clear();
                // The callback is armed before the click, because Btn_sync_Click shows TimeSync
                // modally and returns only once the dialog is closed.
                Rig.OnModal<TimeSync>(f =>
                {
                    Assert.AreEqual("15", Rig.Get<TextBox>(f, "tb_longitude").Text, "the device's longitude");
                    Rig.Get<TextBox>(f, "tb_longitude").Text = "east";
                    Rig.Get<Button>(f, "sync_ok").PerformClick();
                    // Boxes was cleared just before, so exactly one answered box plus a still
                    // visible form means the bad longitude was rejected.
                    Assert.IsTrue(f.Visible && Rig.Boxes.Count == 1, "a non-number keeps the dialog open");
                    Rig.Get<TextBox>(f, "tb_longitude").Text = "20.5";
                    Rig.Get<TextBox>(f, "tb_timezone").Text = "2";
                    Rig.Get<Button>(f, "sync_ok").PerformClick();
                });
                Rig.Click(m, "Btn_sync_Click");
                // The trailing space in entries such as "40 " keeps field 40 from matching field
                // 400 or 401. Fields 53 and 157 must carry the typed values.
                foreach (string f in new[] { "53 value=20.5", "157 value=2", "40 ", "60 ", "181 ", "186 " })
                    Assert.IsTrue(d.Saw("field=" + f, 3000), f);
            }
        }

        [Test]
        public void ListedFamilySyncsByField179()
        {
            using (Dev d = new Dev(""))
            using (Main m = Rig.NewMain())
            {
                Rig.ConnectAndSelect(m, d, 1);
                Rig.Click(m, "Btn_sync_Click");
                Assert.IsTrue(d.Saw("field=179 value=" + DateTime.UtcNow.ToString("dd/MM/yyyy"), 3000));
                // software RTC: a clock that stood still for 2 days gives a drift past 7200 s a day, which is ignored
                DateTime last = DateTime.UtcNow.AddDays(-2);
                // These are pairs of field number and format: the combined field 179 and the split
                // fields 173..178, all set to two days ago.
                string[] parts = { "179", "dd/MM/yyyy HH:mm:ss", "176", "dd", "177", "MM", "178", "yyyy", "175", "HH", "174", "mm", "173", "ss" };
                for (int i = 0; i < parts.Length; i += 2)
                    Rig.Get<Control>(m, "var" + parts[i]).Text = last.ToString(parts[i + 1], System.Globalization.CultureInfo.InvariantCulture);
                Rig.Get<TextBox>(m, "var172").Text = "0";
                // The device clock stood still for 2 days (172800 s over 2 days is 86400 s a day),
                // which is past 7200, so no correction may go out on field 172.
                Rig.Get<CheckBox>(m, "cbopt_9").Checked = true;
                Rig.Click(m, "Btn_sync_Click");
                Assert.IsFalse(d.Saw("field=172", 1500));
            }
        }

        [Test]
        public void ImportShowsProgressUntilSent()
        {
            string file = Path.GetTempFileName();
            // Eight lines "61-61" through "68-68" in field-dash-value form, so the last command
            // sent is field 68 with value 68.
            File.WriteAllLines(file, Enumerable.Range(61, 8).Select(i => i + "-" + i));
            using (Dev d = new Dev(""))
            using (Main m = Rig.NewMain())
            {
                Rig.ConnectAndSelect(m, d, 1);
                bool shown = false;
                Rig.OnFileDialog(Rig.Get<OpenFileDialog>(m, "opfile"), file);
                // The callback only records that the progress form was seen; the form must close
                // by itself.
                Rig.OnModal<TXProgress>(f => shown = true);
                Rig.Click(m, "Menu_import_Click");
                Assert.IsTrue(shown, "progress shown while commands are queued");
                // A 1 s wait is enough here because the click returns only after the progress
                // dialog has closed.
                Assert.IsTrue(d.Saw("field=68 value=68", 1000), "closed once all were sent");
            }
            File.Delete(file);
        }

        [Test]
        public void SerialLineIsExportedToAFile()
        {
            string file = Path.GetTempFileName(), date;
            using (Dev d = new Dev(""))
            using (Main m = Rig.NewMain())
            {
                Rig.ConnectAndSelect(m, d, 1);
                // The expected last column is built from var176/var177/var178, so these must be
                // filled in first.
                Assert.IsTrue(Rig.Pump(() => m.var178.Text != "", 3000));
                date = m.var176.Text + "/" + m.var177.Text + "/" + m.var178.Text;
                Rig.OnModal<ExportSerial>(f =>
                {
                    // The save dialog belongs to ExportSerial, so it is armed from inside that
                    // dialog's callback, just before ser_save opens it.
                    Rig.OnFileDialog(Rig.Get<SaveFileDialog>(f, "sfd_serial"), file);
                    Rig.Get<Button>(f, "ser_save").PerformClick();
                });
                Rig.Click(m, "Btn_serial_Click");
            }
            // The file is read after both using blocks end. Its last line must be the device's
            // model text, its version text, a third value and the date, joined by ';'.
            Assert.AreEqual("36F1-SAT;V205 BL12;2024-12-1001;" + date, File.ReadAllLines(file).Last());
            File.Delete(file);
        }

        [Test]
        public void PinIsSentAndTheDeviceStaysLocked()
        {
            using (Dev d = new Dev(""))
            using (Main m = Rig.NewMain())
            {
                Rig.ConnectAndSelect(m, d, 1);
                // label55 is the licence countdown. It must be visible first so that hiding it can
                // be observed.
                Label countdown = Rig.Get<Label>(m, "label55");
                Assert.IsTrue(Rig.Pump(() => countdown.Visible, 3000));
                string state = null;
                Rig.OnModal<Locking>(f =>
                {
                    Rig.Get<TextBox>(f, "tb_pin").Text = "54321";
                    Rig.Get<Button>(f, "lock_unlock").PerformClick();
                    // The countdown is hidden as soon as the unlock is sent, before any reply
                    // arrives.
                    Assert.IsFalse(countdown.Visible, "countdown hidden once the unlock is sent");
                    // The script logs that it refused field 202. After 1.5 s of reports, the
                    // dialog's state label must reflect that refusal.
                    Assert.IsTrue(d.Saw("refused field 202", 3000));
                    Rig.Wait(1500);
                    state = Rig.Get<Label>(f, "lb_state").Text;
                    // State is copied out before the form closes, and closing the form lets
                    // Menu_locking_Click return.
                    f.Close();
                });
                Rig.Click(m, "Menu_locking_Click");
                Assert.AreEqual("Locked", state);
            }
        }
    }
}
