/*
 * Connects the main window over a pseudo-terminal to a scripted device process and checks what the
 * window shows: the link mode, the status text, the device tree and field values. The RS485 test
 * also checks the tree against the id range kept in settings. Each test builds its own Dev and
 * Main, so no connection carries over. The last test disposes Dev while the port is still open,
 * which cuts the link.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace AlvoVik.Tests
{
    [TestFixture]
    public class ConnectionTests
    {
        [Test]
        public void UsbDeviceIsFoundSelectedAndShown()
        {
            // An empty argument string gives the script's default device, which the asserts below
            // expect in USB/serial mode with tree text starting 36F.
            using (Dev d = new Dev(""))
            using (Main m = Rig.NewMain())
            {
                Rig.ConnectAndSelect(m, d, 1);
                Assert.AreEqual("USB/serial", Rig.Monitor(m).Mode);
                StringAssert.Contains("Online " + d.Link, Rig.Get<ToolStripLabel>(m, "conn_status").Text);
                StringAssert.StartsWith("36F", Rig.Tree(m).Nodes[0].Text);
                // Values reach the boxes some time after selection, so Pump keeps the message loop
                // running until the text matches or 5 s pass.
                Assert.IsTrue(Rig.Pump(() => Rig.Get<TextBox>(m, "var38").Text == "V205 BL12", 5000), "field 38 shown");
                Assert.IsTrue(Rig.Pump(() => Rig.Get<Label>(m, "mA_stat").Text != "", 5000), "bit-decoded status shown");

                Rig.Click(m, "BtnOpen_Click");
                Assert.IsTrue(Rig.Pump(() => !Rig.Monitor(m).Opened, 5000), "disconnected");
                Assert.AreEqual("Connect", Rig.Get<ToolStripButton>(m, "btn_open_conn").Text);
            }
        }

        [Test]
        public void Rs485BusIsScannedInTheSettingsRange()
        {
            // Settings persist between tests, so the finally block puts back the range 1..16.
            Rig.Setting("RS485_start", 2m);
            Rig.Setting("RS485_end", 5m);
            try
            {
                using (Dev d = new Dev("--mode rs485 --ids 3,7"))
                using (Main m = Rig.NewMain())
                {
                    Rig.ConnectAndSelect(m, d, 1);
                    Assert.AreEqual("RS485", Rig.Monitor(m).Mode);
                    Rig.Wait(1500);
                    // Ids 3 and 7 answer, but only 3 lies in 2..5. The 1.5 s wait gives a node for
                    // id 7 time to appear if the range were not kept.
                    Assert.AreEqual(new[] { "3" }, Rig.Tree(m).Nodes.Cast<TreeNode>().Select(n => n.Name).ToArray(), "id 7 is outside 2..5");
                }
            }
            finally { Rig.Setting("RS485_start", 1m); Rig.Setting("RS485_end", 16m); }
        }

        [Test]
        public void ConverterWithTwoIdsGivesTwoDevices()
        {
            using (Dev d = new Dev("--ids 1,2"))
            using (Main m = Rig.NewMain())
            {
                Rig.ConnectAndSelect(m, d, 2);
                // The order of the nodes is not fixed, so the names are sorted before comparing.
                Assert.AreEqual(new[] { "1", "2" }, Rig.Tree(m).Nodes.Cast<TreeNode>().Select(n => n.Name).OrderBy(s => s).ToArray());
            }
        }

        [Test]
        public void LostPortGivesThePortErrorMessage()
        {
            // This is not in a using block because it is disposed partway through. Dispose kills
            // the process and deletes its link file.
            Dev d = new Dev("");
            using (Main m = Rig.NewMain())
            {
                Rig.ConnectAndSelect(m, d, 1);
                // Boxes is cleared so that only the message boxes raised by the lost link are
                // matched.
                Rig.Boxes.Clear();
                d.Dispose();
                Assert.IsTrue(Rig.Pump(() => !Rig.Monitor(m).Opened, 8000), "closed");
                Assert.IsTrue(Rig.Pump(() => Rig.Boxes.Any(b => b.Contains("closed because of an error")), 3000), string.Join(";", Rig.Boxes));
            }
        }
    }
}
