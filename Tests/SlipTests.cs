/*
 * Drives Main's status decoders and routing sender through Rig and checks what becomes visible:
 * the motor error labels, a checkbox caption, and the field 221 values a Dev records. Each test
 * builds its own Main inside a using block.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace AlvoVik.Tests
{
    /// <summary>The decoders and senders whose slips were mended.</summary>
    [TestFixture]
    public class SlipTests
    {
        [Test]
        public void LimitSwitchWarnsOnlyAwayFromBothLimits()
        {
            using (Main m = Rig.NewMain())
            {
                Label a = Rig.Get<Label>(m, "mA_err"), b = Rig.Get<Label>(m, "mB_err");
                // Both halves send the same status bits 20 and 22 (5242880). Only the values after
                // "45" (10 then 5) and "49" (0 then 12) change, so the labels must follow those
                // values and not the bits alone.
                Rig.Select(m, "37", "36F1-SAT", "45", "10", "46", "10", "79", "0", "49", "0", "50", "30", "105", "0");
                Rig.Call(m, "Update_motor_states", (1 << 20) | (1 << 22));
                Assert.AreEqual("None", a.Text, "A at its top limit");
                Assert.AreEqual("None", b.Text, "B at its bottom limit");
                Rig.Select(m, "37", "36F1-SAT", "45", "5", "46", "10", "79", "0", "49", "12", "50", "30", "105", "0");
                Rig.Call(m, "Update_motor_states", (1 << 20) | (1 << 22));
                Assert.AreEqual("End switch pressed", a.Text);
                Assert.AreEqual("End switch pressed", b.Text);
            }
        }

        [Test]
        public void HallShortOnAOnlyKeepsAsLabel()
        {
            using (Main m = Rig.NewMain())
            {
                Rig.Select(m, "37", "36F1-SAT");
                Rig.Get<Label>(m, "mA_err").Text = "Hall sensors shorted";
                Rig.Get<Label>(m, "mB_err").Text = "Overcurrent";
                // A status word of 0 must reset B's preset error to "None" yet leave A's
                // hall-short text in place.
                Rig.Call(m, "Update_motor_states", 0);
                Assert.AreEqual("Hall sensors shorted", Rig.Get<Label>(m, "mA_err").Text);
                Assert.AreEqual("None", Rig.Get<Label>(m, "mB_err").Text);
            }
        }

        [Test]
        public void ReferenceInputWinsOverWindInput()
        {
            using (Main m = Rig.NewMain())
            {
                // With bits 6 and 7 both set (192), the reference caption must win. Bit 7 alone
                // (128) gives the wind caption.
                Rig.Call(m, "Update_opt_fields", (1 << 6) | (1 << 7));
                Assert.AreEqual("Reference input", Rig.Get<CheckBox>(m, "cbFlag5").Text);
                Rig.Call(m, "Update_opt_fields", 1 << 7);
                Assert.AreEqual("Go to wind position input", Rig.Get<CheckBox>(m, "cbFlag5").Text);
            }
        }

        [Test]
        public void ParentRouteGoesToEachChildWithItsOwnId()
        {
            using (Dev d = new Dev(""))
            using (Main m = Rig.NewMain())
            {
                Rig.ConnectAndSelect(m, d, 1);
                ListBox lora = Rig.Get<ListBox>(m, "listLora");
                // Only items 3 and 4 carry the " - 5" suffix, and index 1 selects item "2". The
                // asserts expect exactly nodes 2, 3 and 4.
                for (int k = 1; k <= 48; k++) lora.Items.Add(k == 3 || k == 4 ? k + " - 5" : k.ToString());
                lora.SelectedIndex = 1;
                Rig.Get<TextBox>(m, "var226").Text = "5";
                TextBox route = Rig.Get<TextBox>(m, "tb_parent_route");
                Rig.Get<TextBox>(m, "tb_routing_order").Text = route.Text = "7";
                // Return in the route box triggers the send. In the layout of the comment below,
                // 1287 = 5 << 8 | 7 (hop 0), so node 2 expects 2 * 16777216 + 1287 = 33555719.
                Rig.Call(m, "Routing_KeyDown", route, new KeyEventArgs(Keys.Return));
                // node << 24 | hop << 16 | root << 8 | address: 3 and 4 each with their own id
                Assert.IsTrue(d.Saw("field=221|value=" + (2 * 16777216 + 1287), 5000));
                Assert.IsTrue(d.Saw("field=221|value=" + (3 * 16777216 + 1287), 5000));
                Assert.IsTrue(d.Saw("field=221|value=" + (4 * 16777216 + 1287), 5000));
            }
        }
    }
}
