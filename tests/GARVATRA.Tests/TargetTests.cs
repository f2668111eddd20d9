/*
 * Tests the target configuration panel: adding targets with frmAddTarget, moving them between the
 * unassigned grid and a range's grid, the right-click commands, and auto-detect. Commands that
 * talk to targets go to CapturePort or AnsweringPort instead of a serial port, so the sent bytes
 * can be compared as hex text and replies fed through Receive into the receive state machine.
 * SelectRangeRows sets the panel's curr_dgv before selecting rows, because the menu handlers are
 * called directly and no right-click sets it. The auto-detect tests start a search, pump the
 * message loop until the target counter reaches 5, then click Search again to stop it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GARVATRA.Forms;
using GARVATRA.Panels;
using Xunit;

namespace GARVATRA.Tests
{
    public class TargetTests
    {
        private static ucTargetConfig Panel() => Program.main_form.pnlTargetConfig;

        /// <summary>
        /// Reads any of the panel's private grids by field name.
        /// </summary>
        private static DataGridView Grid(string name) => TestSystem.Field<DataGridView>(Panel(), name);

        // The rows a right-click on the range's grid acts on.
        private static DataGridView SelectRangeRows(params int[] rows)
        {
            DataGridView grid = Grid("metroDgvRangeTargets");
            TestSystem.SetField(Panel(), "curr_dgv", grid);
            // Clearing first drops rows left selected by an earlier call, so only the listed rows
            // count.
            grid.ClearSelection();
            foreach (int row in rows) grid.Rows[row].Selected = true;
            return grid;
        }

        /// <summary>
        /// Gives each target as type#number, for example PT61#3, in list order, the same form that
        /// TestSystem.Range takes.
        /// </summary>
        private static IEnumerable<string> Numbers(List<clsTarget> targets) => targets.Select(t => t.TargetType() + "#" + t.GetTargetNumber());

        [Fact]
        public void AddTargets_AddsTheNumberRangeOfTheChosenType() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            clsRange range = TestSystem.Range(null);
            frmAddTarget form = new frmAddTarget();
            TextBox first = TestSystem.Field<TextBox>(form, "updnFirstTarget");
            TextBox last = TestSystem.Field<TextBox>(form, "updnLastTarget");

            // The first add covers 3 through 5 of the default type, which the final assert shows
            // is PT61.
            last.Text = "5";
            first.Text = "3";
            TestSystem.Click(form, "btnAdd_Click");
            first.Text = "1";
            last.Text = "1";
            // The second add covers Mover 1 through 1, a single target.
            TestSystem.Field<RadioButton>(form, "radioMover").Checked = true;
            TestSystem.Click(form, "btnAdd_Click");
            // The minus buttons stop at 1; a cleared box adds nothing.
            TestSystem.Click(form, "btnMinusFirst_Click");
            TestSystem.Click(form, "btnMinusLast_Click");
            Assert.Equal(new[] { "1", "1" }, new[] { first.Text, last.Text });
            // With the last box empty the third add must create nothing, leaving four targets.
            last.Text = "";
            TestSystem.Click(form, "btnAdd_Click");

            // All four stay unassigned, in the order they were added.
            Assert.Equal(new[] { "PT61#3", "PT61#4", "PT61#5", "MOVER#1" }, Numbers(range.GetFreeTargets()));
            Assert.Equal(4, Grid("metroDgvFreeTargets").Rows.Count);
        });

        [Fact]
        public void MoveButtons_MoveTargetsBetweenUnassignedAndTheRange() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            clsRange range = TestSystem.Range(null);
            // Three unassigned PT61 targets, numbered 1 to 3, then a refresh so the free grid has
            // three rows.
            for (int i = 1; i <= 3; i++) Program.system.AddTarget(i, clsTarget.TYPE.PT61);
            Program.main_form.UpdateTargets();
            // Rows 2 and 0 are selected in that order, and the assert expects targets 1 and 3 in
            // number order.
            Grid("metroDgvFreeTargets").Rows[2].Selected = true;
            Grid("metroDgvFreeTargets").Rows[0].Selected = true;

            TestSystem.Click(Panel(), "metroBtnAddToGroup_Click");
            Assert.Equal(new[] { "PT61#1", "PT61#3" }, Numbers(range.GetTargets()));

            // Add all moves the remaining target 2, so the range holds all three.
            TestSystem.Click(Panel(), "metroBtnAddAll_Click");
            Assert.Equal(3, range.GetTargets().Count);
            Assert.Empty(range.GetFreeTargets());

            // Row 0 of the range grid is PT61#1, which is the one expected back among the free
            // targets.
            Grid("metroDgvRangeTargets").Rows[0].Selected = true;
            TestSystem.Click(Panel(), "metroBtnRemoveFromGroup_Click");
            Assert.Equal(new[] { "PT61#1" }, Numbers(range.GetFreeTargets()));

            // Remove all empties the range, and the free grid again shows all three rows.
            TestSystem.Click(Panel(), "metroBtnRemoveAll_Click");
            Assert.Empty(range.GetTargets());
            Assert.Equal(3, Grid("metroDgvFreeTargets").Rows.Count);
            Assert.False(TestSystem.Logged("ERROR"));
        });

        [Fact]
        public void Interrogate_AsksTheSerialNumber_AndTheReplyFillsTheSNColumn() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            CapturePort port = new CapturePort();
            // Row 1 of the range grid is PT61#2, the one the request names.
            TestSystem.Range(port, "PT61#1", "PT61#2");
            SelectRangeRows(1);

            TestSystem.Click(Panel(), "interrogateToolStripMenuItem_Click");
            // One packet: F4, the target number 02, then four zero bytes.
            Assert.Equal("F4-02-00-00-00-00", port.SentText);

            // A stray 00 comes before the F4 reply; the test expects the state machine to still
            // find the reply for target 2 and show its three serial bytes as 0A1B2C.
            port.Receive(0x00, 0xF4, 0x02, 0x0A, 0x1B, 0x2C, 0x00);
            Assert.Equal("0A1B2C", Grid("metroDgvRangeTargets").Rows[1].Cells["SN"].Value);
        });

        [Fact]
        public void ModifyHitSettings_NeedsTheSerialNumber_ThenSendsStyleSensitivityAndHitsToDie() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            CapturePort port = new CapturePort();
            TestSystem.Range(port, "PT61#1");
            SelectRangeRows(0);

            // Target 1 has no serial number yet, so the command shows exactly one box, containing
            // this text.
            List<string> boxes = TestSystem.MessageBoxes(() => TestSystem.Click(Panel(), "modifyHitSettingsToolStripMenuItem_Click"));
            Assert.Contains("Serial number required", boxes.Single());

            // A reply for target 1 with no leading byte stores the serial 0A 1B 2C that every
            // later packet carries.
            port.Receive(0xF4, 0x01, 0x0A, 0x1B, 0x2C, 0x00);
            SelectRangeRows(0);
            TestSystem.Click(Panel(), "modifyHitSettingsToolStripMenuItem_Click");
            // The dialog is a private field of the panel, read after the click has opened it.
            Form form = TestSystem.Field<Form>(Panel(), "frmModifyHitSettings");
            TestSystem.Field<RadioButton>(form, "radioDie").Checked = true;
            // A hits box that holds no whole number sets nothing, and plus and minus leave it.
            TestSystem.Field<TextBox>(form, "updnHitsToDie").Text = "";
            // Set, plus and minus run in that order with the empty box, and the next assert
            // expects no packet from any of them.
            foreach (string handler in new[] { "metroBtnSet_Click", "btnPlus_Click", "btnMinus_Click" }) TestSystem.Click(form, handler);
            Assert.Empty(port.Sent);
            // With 2 in the box, one Set click sends the three packets listed below.
            TestSystem.Field<TextBox>(form, "updnHitsToDie").Text = "2";
            TestSystem.Click(form, "metroBtnSet_Click");
            form.Hide();

            // PGM_BY_SN, the serial, then HIT_STYLE DIE, HIT_SENSITIVITY 3, HITS_TO_DIE 2.
            Assert.Equal("F6-0A-1B-2C-02-02 F6-0A-1B-2C-01-03 F6-0A-1B-2C-03-02", port.SentText);
        });

        [Fact]
        public void RemoveTarget_RemovesItFromTheSystem() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            // Both targets belong to the range; row 0 of its grid is PT61#1.
            clsRange range = TestSystem.Range(null, "PT61#1", "PT61#2");
            SelectRangeRows(0);

            TestSystem.Click(Panel(), "removeToolStripMenuItem_Click");

            // Removal takes the target out of the system itself, not only out of the range.
            Assert.Null(Program.system.GetTarget(clsTarget.TYPE.PT61, 1));
            Assert.Equal(new[] { "PT61#2" }, Numbers(range.GetTargets()));
            Assert.Single(Grid("metroDgvRangeTargets").Rows.Cast<DataGridViewRow>());
        });

        /// <summary>
        /// A radio on which only PT61 targets 1 and 2 answer the serial number request.
        /// </summary>
        private class AnsweringPort : CapturePort
        {
            /// <summary>
            /// The name matches the port the auto-detect tests type into the dialog.
            /// </summary>
            public AnsweringPort() : base("/dev/ttyGARVATRA_RADIO") { }

            public override void SendPacket(clsPacket pkt)
            {
                // Records the packet first, so Sent still lists every request.
                base.SendPacket(pkt);
                // Byte 1 holds the target number, as in the F4-02 request of the interrogate test.
                byte number = pkt.GetByteArray()[1];
                // Only F4 requests for targets 1 or 2 get a reply, built from F4, the number, 10
                // 00, the number again and 00; the asserts expect these read back as serials
                // 100001 and 100002.
                if (pkt.GetByteArray()[0] == 0xF4 && number <= 2) Receive(0xF4, number, 0x10, 0x00, number, 0x00);
            }
        }

        [Fact]
        public void AutoDetect_KeepsTheTargetsThatAnswer_AndCountsThem() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            TestSystem.Range(null);
            // The answering port becomes the only port the system knows.
            TestSystem.SetField(Program.system, "com_ports", new List<clsCOMPort> { new AnsweringPort() });
            frmAutoDetect form = Panel().frmAutoDetect;
            // The dialog registered with the system it was built with; this test has a new one.
            form.RegisterCallback();
            TestSystem.Click(Panel(), "metroBtnAutoDetect_Click");
            // Lets the dialog that was just shown handle its pending messages before its combo box
            // is set.
            Application.DoEvents();
            TestSystem.Field<ComboBox>(form, "metroCmbbxCOMPort").Text = "/dev/ttyGARVATRA_RADIO";
            // The label shows the target number being tried, and "---" until the first tick.
            Label current = TestSystem.Field<Label>(form, "lblTargetNum");

            TestSystem.Click(form, "btnSearch_Click");
            // Waits at most 500 rounds of 10 ms, about five seconds, for the counter to reach 5,
            // pumping messages so updates posted to this thread can run.
            for (int wait = 0; wait < 500 && (current.Text == "---" || int.Parse(current.Text) < 5); wait++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // The second click on the same button stops the search before the asserts.
            TestSystem.Click(form, "btnSearch_Click");
            form.Hide();

            // Only targets 1 and 2 answer, so two are found, both get their serials, and target 3
            // is never added.
            Assert.Equal("2", TestSystem.Field<Label>(form, "lblTargetsFound").Text);
            Assert.Equal("100001", Program.system.GetTarget(clsTarget.TYPE.PT61, 1).GetSerialNumberString());
            Assert.Equal("100002", Program.system.GetTarget(clsTarget.TYPE.PT61, 2).GetSerialNumberString());
            Assert.Null(Program.system.GetTarget(clsTarget.TYPE.PT61, 3));
        });

        [Fact]
        public void AutoDetect_WithNoRange_PassesAnAddedTarget_AndTicksOnTheFormsThread() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            TestSystem.SetField(Program.system, "com_ports", new List<clsCOMPort> { new AnsweringPort() });
            // No range exists here; target 1 is already among the unassigned targets before the
            // search.
            Program.system.AddTarget(1, clsTarget.TYPE.PT61);
            frmAutoDetect form = Panel().frmAutoDetect;
            form.RegisterCallback();
            TestSystem.Click(Panel(), "metroBtnAutoDetect_Click");
            Application.DoEvents();
            TestSystem.Field<ComboBox>(form, "metroCmbbxCOMPort").Text = "/dev/ttyGARVATRA_RADIO";
            // The program shows the main window, so its handle exists.
            Assert.NotEqual(System.IntPtr.Zero, Program.main_form.Handle);
            // This thread owns the forms, so any callback run on another thread sets off_thread.
            Thread form_thread = Thread.CurrentThread;
            int last = 0;
            bool off_thread = false;
            // A second callback is registered with the system; last keeps the most recent target
            // number it reports.
            Program.system.RegisterAutoDetectCallback((current, found) => { last = current; off_thread |= Thread.CurrentThread != form_thread; });

            TestSystem.Click(form, "btnSearch_Click");
            for (int wait = 0; wait < 500 && last < 5; wait++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Stops the search before the asserts, as in the previous test.
            TestSystem.Click(form, "btnSearch_Click");
            form.Hide();

            Assert.True(last >= 5);
            Assert.False(off_thread);
            // Exactly two targets remain available: the existing target 1 and the newly found
            // target 2.
            Assert.Equal(new[] { "PT61#1", "PT61#2" }, Numbers(Program.system.m_AllAvailableTargets));
        });
    }
}
