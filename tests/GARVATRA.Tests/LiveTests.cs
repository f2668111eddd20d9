using System.Linq;
using System.Windows.Forms;
using GARVATRA.Panels;
using Xunit;

namespace GARVATRA.Tests
{
    public class LiveTests
    {
        private static ucRangeLive Panel() => Program.main_form.listRangeLivePanels.Single(p => p.GetRange() == "R");

        [Fact]
        public void EvenFoe_SendsFoeToTheEvenNumberedPT61sOnly() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            CapturePort port = new CapturePort();
            clsRange range = TestSystem.Range(port, "PT61#1", "PT61#2", "MOVER#3", "PT61#4");

            TestSystem.Click(Panel(), "metroButtonEvenFoe_Click");

            Assert.Equal("F2-02 F2-04", port.SentText);
            Assert.Equal(clsTarget.STATE.UNKNOWN, range.GetTarget(0).GetTargetState);
            Assert.Equal(clsTarget.STATE.FOE, range.GetTarget(3).GetTargetState);
        });

        [Fact]
        public void RightClickFoe_OnAClosedTargetPort_OpensThePort() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            clsRange range = TestSystem.Range(null, "PT61#1", "PT61#2");
            ucRangeLive live = Panel();
            live.listviewTargets.Items[1].Selected = true;
            ToolStripItemClickedEventArgs foe = new ToolStripItemClickedEventArgs(TestSystem.Field<ToolStripItem>(live, "tsmFoe"));
            Assert.Equal(new[] { "Please set up BT COM port in the Range tab" }, TestSystem.MessageBoxes(() => TestSystem.Click(live, "contextPT61MenuStrip_ItemClicked", foe)));

            // A port given to the range alone reaches its targets too.
            range.COMport = Program.system.GetCOMIF("/dev/ttyGARVATRA_RANGE", COM_PORT_TYPE.TARGET);
            TestSystem.Click(live, "contextPT61MenuStrip_ItemClicked", foe);

            Assert.True(TestSystem.Logged("Port /dev/ttyGARVATRA_RANGE not open, opening..."));
            Assert.Equal(clsTarget.STATE.FOE, range.GetTarget(1).GetTargetState);
            Assert.Equal(clsTarget.STATE.UNKNOWN, range.GetTarget(0).GetTargetState);
        });

        [Fact]
        public void MoverMove_SendsTheDestinationAndTenTimesTheSpeed() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            CapturePort port = new CapturePort();
            clsRange range = TestSystem.Range(null, "PT61#1", "MOVER#5");
            ucRangeLive live = Panel();
            // Shown, as the program shows it: the list view gives its selected items once it has a handle.
            Assert.NotEqual(System.IntPtr.Zero, live.listviewTargets.Handle);
            live.listviewTargets.Items[0].Selected = true;
            live.listviewTargets.Items[1].Selected = true;
            Form move = TestSystem.Field<Form>(live, "frmMoverLiveMove");
            ToolStripItemClickedEventArgs menu = new ToolStripItemClickedEventArgs(TestSystem.Field<ToolStripItem>(live, "moveToolStripMenuItem1"));
            TestSystem.Field<ComboBox>(move, "metroCmbbxDest").SelectedItem = "POS_3";
            TestSystem.Field<TextBox>(move, "updnInitSpeed").Text = "2";

            // A range with no port: the menu says so, and Move logs instead of throwing.
            Assert.Equal(new[] { "Please set up BT COM port in the Range tab" }, TestSystem.MessageBoxes(() => TestSystem.Click(live, "contextMoverMenuStrip_ItemClicked", menu)));
            TestSystem.Click(move, "metroBtnMove_Click");
            Assert.True(TestSystem.Logged("ensure the COM port has been selected"));

            // A port given to the range alone reaches the mover through the menu; a speed box that
            // holds no whole number moves nothing, and plus and minus leave it.
            range.COMport = port;
            TestSystem.Click(live, "contextMoverMenuStrip_ItemClicked", menu);
            TestSystem.Field<TextBox>(move, "updnInitSpeed").Text = "x";
            foreach (string handler in new[] { "metroBtnMove_Click", "btnPlus_Click", "btnMinus_Click" }) TestSystem.Click(move, handler);
            Assert.Empty(port.Sent);
            TestSystem.Field<TextBox>(move, "updnInitSpeed").Text = "2";
            TestSystem.Click(move, "metroBtnMove_Click");
            move.Hide();

            // FF 02, mover 5, POS_3, speed 20, and the byte sum of the five.
            Assert.Equal("FF-02-05-03-14-1D", port.SentText);
            Assert.Equal(clsTarget.STATE.RIGHT, range.GetTarget(1).GetTargetState);
        });
    }
}
