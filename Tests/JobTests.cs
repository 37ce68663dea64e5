/*
 * Runs the main window's handlers for parameters, options, commands, clock, settings files, scans,
 * test procedures, licence and locking against one scripted device. SetUp gives each test a fresh
 * connected window with the first device selected and confirm boxes answered OK. Most asserts wait
 * for the device script to print a field=N value=V line. Only persisted settings are shared
 * between tests, and the clock test restores its setting in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace AlvoVik.Tests
{
    /// <summary>Jobs run from their handlers against the device stand-in, as a user would.</summary>
    [TestFixture]
    public class JobTests
    {
        /// <summary>
        /// Both fields are replaced in every SetUp, so no window or device carries over between
        /// tests.
        /// </summary>
        Dev d;
        Main m;

        [SetUp]
        public void Connect()
        {
            d = new Dev("");
            m = Rig.NewMain();
            Rig.ConnectAndSelect(m, d, 1);
            // Answer is reset to OK each time, because a test may set it to Cancel to decline
            // confirm boxes.
            Rig.Answer = DialogResult.OK;
        }

        [TearDown]
        public void Disconnect()
        {
            // The window is disposed before the device process is killed and its link deleted.
            m.Dispose();
            d.Dispose();
        }

        [Test]
        public void ParameterTypedWithEnterReachesTheDevice()
        {
            // Enter types the text and raises Var_KeyDown with Return, which is the step that
            // sends the field.
            Rig.Enter(m, "var116", "7");
            Assert.IsTrue(d.Saw("field=116 value=7", 3000));
            // The box must end up showing 7 again from the device's own report.
            Assert.IsTrue(Rig.Pump(() => Rig.Get<TextBox>(m, "var116").Text == "7", 3000), "the device's value comes back");
        }

        [Test]
        public void OptionBoxesSendTheirFields()
        {
            Rig.Get<CheckBox>(m, "opt_3").Checked = true;
            Rig.Call(m, "Opt_Click", m, EventArgs.Empty);
            // opt_3 is bit 2, and with no other option set, 1<<2 gives 4.
            Assert.IsTrue(d.Saw("field=91 value=4", 3000), "opt_3 is bit 2 of 91");
            Rig.Get<CheckBox>(m, "cbnce_2").Checked = true;
            Rig.Call(m, "Cnormally_close_switch_Click", m, EventArgs.Empty);
            Assert.IsTrue(d.Saw("field=194 value=2", 3000));
            Rig.Get<CheckBox>(m, "flipXCheckBox").Checked = true;
            Rig.Call(m, "Cbopt_Click", m, EventArgs.Empty);
            // flipXCheckBox is bit 21 of field 86: 1<<21 = 2097152.
            Assert.IsTrue(d.Saw("field=86 value=" + (1 << 21), 3000));
            Rig.Get<CheckBox>(m, "cb_ochaen").Checked = true;
            Rig.Get<TextBox>(m, "tb_oc_sha").Text = "90";
            Rig.Call(m, "Cb_och_Click", m, EventArgs.Empty);
            // 90 is out of range, so 50 is used. Because + binds tighter than |, this is 1 | 64 |
            // (128 + 3276800 + 838860800) = 842137793.
            Assert.IsTrue(d.Saw("field=229 value=" + (1 | 64 | 128 + 50 * 65536 + 50 * 16777216), 3000), "out-of-range threshold falls back to 50");
            Rig.Get<ComboBox>(m, "cb_speedb").SelectedIndex = 2;
            // Setting SelectedIndex alone must send field 188, with no handler called by hand.
            Assert.IsTrue(d.Saw("field=188 value=2", 3000));
        }

        [Test]
        public void MotorModePickedIsShownBackFromTheDevice()
        {
            ComboBox a = Rig.Get<ComboBox>(m, "cb_ma_operation"), b = Rig.Get<ComboBox>(m, "cb_mb_operation");
            // The options tab is selected and each combo is focused before its index changes, as
            // happens when a user picks a value.
            Rig.Get<TabControl>(m, "tabControl1").SelectedTab = Rig.Get<TabPage>(m, "tab_options");
            a.Focus();
            a.SelectedIndex = 3;
            Assert.IsTrue(d.Saw("field=225 value=4", 3000), "Mode 3 of A is bit 2");
            Assert.IsTrue(Rig.Pump(() => Rig.Get<SatMonitor.Device>(m, "SelectedDevice").GetParamByID(225).Value == "4", 3000));
            b.Focus();
            b.SelectedIndex = 4;
            // B's mode 4 is 8<<16 = 524288 (<< binds tighter than |). ORed with A's 4, that gives
            // 524292.
            Assert.IsTrue(d.Saw("field=225 value=" + (4 | 8 << 16), 3000), "Mode 4 of B is bit 19, A kept");
            Rig.Wait(1500);
            // After 1.5 s of device reports, both combos must still show 3 and 4, so the reported
            // value decodes back to the same indexes.
            Assert.AreEqual(new[] { 3, 4 }, new[] { a.SelectedIndex, b.SelectedIndex }, "the device's report shows the modes picked");
        }

        [Test]
        public void CommandButtonsReachTheDevice()
        {
            Rig.Click(m, "Btn_TrackingDisable_Click");
            Assert.IsTrue(d.Saw("field=56 value=n", 3000));
            Rig.Click(m, "BtnRefB_Click");
            Assert.IsTrue(d.Saw("field=57 value=6", 3000));
            Rig.Click(m, "Btn_allignment_Click");
            Assert.IsTrue(d.Saw("field=48 value=90", 3000));
            Rig.Click(m, "Btn_clear_Click");
            Assert.IsTrue(d.Saw("field=136 value=clear", 3000));
            Rig.Click(m, "Btn_custom1_Click");
            Assert.IsTrue(d.Saw("field=56 value=w", 3000));
            // From here on every confirm box is answered Cancel. Tracking enable must then send
            // nothing, while reset must still send its field.
            Rig.Answer = DialogResult.Cancel;
            Rig.Click(m, "Btn_TrackingEnable_Click");
            Rig.Click(m, "Btn_reset_Click");
            Assert.IsTrue(d.Saw("field=55 value=resetstart", 3000));
            Assert.IsFalse(d.Lines.Any(l => l.Contains("field=56 value=y")), "a declined command is not sent");
        }

        [Test]
        public void AutomaticTimeZoneFollowsThePc()
        {
            try
            {
                CheckBox auto = Rig.Get<CheckBox>(m, "cb_auto");
                auto.Checked = true;
                Rig.Click(m, "AutoZoneDst_Click");
                Assert.AreEqual(true, Rig.Setting("autoTimeZoneDst"));
                // This takes the offset one day after the year's DST end. The expected field 157
                // value is hours plus minutes/60, so for example 5:30 gives 5.5.
                TimeSpan off = TimeZone.CurrentTimeZone.GetUtcOffset(TimeZone.CurrentTimeZone.GetDaylightChanges(DateTime.Now.Year).End.AddDays(1));
                Assert.IsTrue(Rig.Pump(() => Rig.Get<TextBox>(m, "var178").Text != "", 3000), "device clock shown");
                // var157 is set 3 hours away from the PC's offset, so TimeZoneSet has something to
                // correct.
                Rig.Get<TextBox>(m, "var157").Text = (off.Hours + 3).ToString();
                // TimeZoneSet is called many times in a row; the assert only needs one matching
                // send.
                for (int i = 0; i < 100; i++) Rig.Call(m, "TimeZoneSet");
                Assert.IsTrue(d.Saw("field=157 value=" + (off.Hours + off.Minutes / 60f), 3000));
            }
            finally { Rig.Setting("autoTimeZoneDst", false); Rig.SaveSettings(); }
        }

        [Test]
        public void SettingsExportedAndImported()
        {
            string file = Path.GetTempFileName();
            // SaveTrackerSettings writes one field-dash-value line per field, for example
            // 37-36F1-SAT for field 37.
            Rig.Call(m, "SaveTrackerSettings", file);
            string[] lines = File.ReadAllLines(file);
            Assert.IsTrue(lines.Contains("37-36F1-SAT") && lines.Contains("116-0"));
            // Field 40 is a clock field and "bad" has no dash. The import must skip both and still
            // send fields 116 and 91.
            File.WriteAllLines(file, new[] { "116-12", "40-3", "bad", "91-1" });
            Rig.Call(m, "LoadTrackerSettings", file);
            Assert.IsTrue(d.Saw("field=116 value=12", 3000));
            Assert.IsTrue(d.Saw("field=91 value=1", 3000), "a line without '-' is skipped");
            Assert.IsFalse(d.Lines.Any(l => l.Contains("field=40 ")), "clock fields are not imported");
            File.Delete(file);
        }

        [Test]
        public void ScanModeIsSent()
        {
            Rig.Get<RadioButton>(m, "scanMaster_rb").Checked = true;
            // With scanMaster_rb checked, the scan sends 1 on field 227.
            Rig.Click(m, "Btn_scan_Click");
            Assert.IsTrue(d.Saw("field=227 value=1", 3000));
        }

        [Test]
        public void TestProcedureRunsAndStops()
        {
            // Procedure index 1 moves axis B: first home to 0, then out to 10, and writes its
            // progress to textBox_proc.
            Rig.Get<ComboBox>(m, "cb_proc").SelectedIndex = 1;
            Rig.Click(m, "Btn_test_start_Click");
            Button b = Rig.Get<Button>(m, "btn_test_start");
            Assert.AreEqual("Stop test", b.Text);
            Assert.IsTrue(d.Saw("field=48 value=0", 3000), "axis B goes home first");
            Assert.IsTrue(d.Saw("field=48 value=10", 5000), "then out");
            StringAssert.Contains("Reached 0", Rig.Get<TextBox>(m, "textBox_proc").Text);
            // A second click on the same button stops the test, puts back its caption and stops
            // tmr_test.
            Rig.Click(m, "Btn_test_start_Click");
            Assert.AreEqual("Start test", b.Text);
            Assert.IsFalse(Rig.Get<Timer>(m, "tmr_test").Enabled);
        }

        [Test]
        public void LicenceCountdownShownAndHiddenOnce()
        {
            Label l = Rig.Get<Label>(m, "label55");
            Assert.IsTrue(Rig.Pump(() => l.Visible, 3000));
            Assert.AreEqual("Your trial licence will expire in 100 hours", l.Text);
            // The device keeps counting down, so hiding the label lasts only until its next
            // report.
            m.HideLicenceCountdown();
            Assert.IsFalse(l.Visible);
            Assert.IsTrue(Rig.Pump(() => l.Visible, 3000), "the device still counts down, so it comes back");
        }

        [Test]
        public void DeviceApiSendsClockAndLockCommands()
        {
            SatMonitor.Device dev = Rig.Monitor(m).GetDevicebyID(1);
            // Longitude goes out on field 53 and the time zone on field 157.
            dev.SetDateTime(15f, 1f);
            Assert.IsTrue(d.Saw("field=53 value=15", 3000));
            Assert.IsTrue(d.Saw("field=157 value=1", 3000));
            // The 4-digit PIN must not be sent; the 5-digit one goes out on field 202.
            dev.Unlock("1234");
            dev.Unlock("12345");
            Assert.IsTrue(d.Saw("field=202 value=12345", 3000));
            Assert.IsFalse(d.Lines.Any(l => l.Contains("value=1234") && !l.Contains("12345")), "a short PIN is not sent");
            Assert.IsTrue(dev.LockingSuported());
            // The script refuses the PIN, so Locked() must keep returning true.
            Assert.IsTrue(Rig.Pump(() => dev.Locked(), 3000), "the device stays locked");
        }
    }
}
