using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace AlvoVik.Tests
{
    [TestFixture, RequiresSTA]
    public class MainWindowTests
    {
        [Test]
        public void StartsWithSevenTabsAndCaptionsFromLang()
        {
            using (Main m = Rig.NewMain())
            {
                TabControl tabs = Rig.Get<TabControl>(m, "tabControl1");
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
    }
}
