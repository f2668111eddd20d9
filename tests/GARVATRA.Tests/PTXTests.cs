/*
 * Exercises the PTX device object through its forms. Each test gives it either a CapturePort,
 * whose SentText lists the sent bytes as hyphen-separated hex, or a port made by GetCOMIF, and
 * then checks the bytes sent, the port the PTX holds, or the slot labels built from its slot
 * status.
 */
using System.Windows.Forms;
using GARVATRA.Forms;
using Xunit;

namespace GARVATRA.Tests
{
    public class PTXTests
    {
        [Fact]
        public void HitScoresGet_SendsTheThreeBytesOfGetHitScores() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            CapturePort port = new CapturePort();
            Program.system.ptx.SetPort(port);

            // A newly made hit-scores form is enough here: Get sends through the port held by the
            // system's PTX.
            TestSystem.Click(new frmPTXHitScores(), "metroBtnGet_Click");

            Assert.Equal("48-0D-0A", port.SentText);
        });

        [Fact]
        public void ChoosingAPort_SavesItAndGivesItToThePTX() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            // The saved port is cleared first, so that a match afterwards proves the combo's
            // selection wrote it. The item has to be added before it can be selected, and
            // selecting it is what saves the port and hands it to the PTX.
            Properties.Settings.Default.PTXComPort = "";
            ComboBox ports = TestSystem.Field<ComboBox>(new frmPTXConfig(), "metroCmbbxCOMPort");
            ports.Items.Add("/dev/ttyGARVATRA_PTX");

            ports.SelectedItem = "/dev/ttyGARVATRA_PTX";

            Assert.Equal("/dev/ttyGARVATRA_PTX", Properties.Settings.Default.PTXComPort);
            Assert.Equal("/dev/ttyGARVATRA_PTX", Program.system.ptx.port.ToString());
        });

        [Fact]
        public void ProbingAnotherPort_LeavesThePTXOnItsPort() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            clsCOMPort ptx_port = Program.system.GetCOMIF("/dev/ttyGARVATRA_PTX", COM_PORT_TYPE.NORMAL);
            Program.system.ptx.SetPort(ptx_port);

            TestSystem.Call(new frmPTXConfig(), "CheckForPTX", "/dev/ttyGARVATRA_OTHER");

            // Same checks identity, not only the port name: probing another port must not swap in
            // a new port object.
            Assert.Same(ptx_port, Program.system.ptx.port);
        });

        [Fact]
        public void UpdatePTX_ListsSlotsByTheirStatusCharacter() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            frmPTXConfig form = new frmPTXConfig();
            // The returned array is written into directly, and GetUsedSlots reflects those writes.
            // Statuses "1" and "2" count as used and "0" as open, so the used indexes are 0 and 2.
            // Slot index 3, which gives an empty string, falls in neither list.
            string[] slots = Program.system.ptx.GetSlotStatus();
            slots[0] = "1\r";
            slots[1] = "0\r";
            slots[2] = "2\r";
            slots[4] = "0\r";
            // A slot that did not answer.
            slots[3] = "";
            Program.system.ptx.fw_ver = "";
            Assert.Equal(new[] { 0, 2 }, Program.system.ptx.GetUsedSlots());

            form.UpdatePTX();

            // The labels number slots from 1: used 0 and 2 show as "1,3", open 1 and 4 show as
            // "2,5", and slot 4 appears in neither. The empty firmware version gives the comm
            // error text.
            Assert.Equal("1,3", TestSystem.Field<Label>(form, "lblSlotsUsed").Text);
            Assert.Equal("2,5", TestSystem.Field<Label>(form, "lblSlotsOpen").Text);
            Assert.Equal("Comm Error!", TestSystem.Field<Label>(form, "lblCommStatus").Text);
        });
    }
}
