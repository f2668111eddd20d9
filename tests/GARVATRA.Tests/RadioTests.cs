/*
 * Drives the USB and PT61 radio configuration forms through TestSystem. Each test starts a fresh
 * system on the shared UI thread, fills the form's private controls by reflection and calls a
 * click handler directly, then checks the log or the saved setting. The port names belong to no
 * device, so the read and write tests only prove that an open was attempted, through the "not
 * open, opening..." log line.
 */
using System.Reflection;
using System.Windows.Forms;
using GARVATRA.Forms;
using Xunit;

namespace GARVATRA.Tests
{
    public class RadioTests
    {
        [Fact]
        public void USBRadioRead_WithAChosenPort_OpensThatPort() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            frmUSBRadioConfig form = new frmUSBRadioConfig();
            // Setting Text rather than SelectedItem gives a port name that is not in the combo
            // box's list.
            TestSystem.Field<ComboBox>(form, "metroCmbbxCOMPort").Text = "/dev/ttyGARVATRA_USB";

            // The empty list means the read showed no message box while the handler ran.
            Assert.Empty(TestSystem.MessageBoxes(() => TestSystem.Click(form, "metroBtnReadCurChan_Click")));

            Assert.True(TestSystem.Logged("Port /dev/ttyGARVATRA_USB not open, opening..."));
        });

        [Fact]
        public void USBRadioPort_ChosenFromTheList_IsSaved() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            // The setting is cleared first so the final assert can only pass if the selection
            // itself stored the port.
            Properties.Settings.Default.UsbRadioComPort = "";
            ComboBox ports = TestSystem.Field<ComboBox>(new frmUSBRadioConfig(), "metroCmbbxCOMPort");
            ports.Items.Add("/dev/ttyGARVATRA_SAVED");

            // Changing the selection is the only action; no click follows before the setting is
            // checked.
            ports.SelectedItem = "/dev/ttyGARVATRA_SAVED";

            Assert.Equal("/dev/ttyGARVATRA_SAVED", Properties.Settings.Default.UsbRadioComPort);
        });

        [Fact]
        public void PT61RadioWrite_OnThePortTheReadClosed_OpensItBeforeWriting() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            frmPT61RadioConfig form = new frmPT61RadioConfig();
            TestSystem.Field<TextBox>(form, "metroTxtbxSN").Text = "100003";
            TestSystem.Field<ComboBox>(form, "metroCmbbxCOMPort").Text = "/dev/ttyGARVATRA_PT61";
            TestSystem.Field<ComboBox>(form, "metroCmbbxNewChan").Text = "4";
            // The port a read used and closed.
            TestSystem.SetField(form, "port", Program.system.GetCOMIF("/dev/ttyGARVATRA_PT61", COM_PORT_TYPE.NORMAL));

            // No device answers to the name, so the write itself fails once the open was tried.
            Assert.Throws<TargetInvocationException>(() => TestSystem.Click(form, "metroBtnWriteNewChan_Click"));

            // The handler throws after logging, so this line shows the open came before the failed
            // write.
            Assert.True(TestSystem.Logged("Port /dev/ttyGARVATRA_PT61 not open, opening..."));
        });
    }
}
