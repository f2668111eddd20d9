/*
 * Tests the range program panel ucRangeProgram through its private handlers: the grid of seconds
 * by targets, the name box buttons, the add-time dialog, the cell action buttons, the run timer,
 * the PTX buttons and CSV export. Drill sets up range R with a program and refreshes the panel,
 * and Select marks grid cells, so that each handler acts on a known selection. Several tests also
 * give the handlers unusable input, such as an empty name, no chosen program, no port, or a box
 * with no whole number, and check that nothing changes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARVATRA.Panels;
using Xunit;

namespace GARVATRA.Tests
{
    public class ProgramViewTests
    {
        /// <summary>
        /// Finds the program panel the main form keeps for the named range.
        /// </summary>
        private static ucRangeProgram Panel(string range = "R") => Program.main_form.listRangeProgramPanels.Single(p => p.GetRange() == range);

        private static DataGridView Grid(ucRangeProgram panel) => TestSystem.Field<DataGridView>(panel, "metroDgvProgram");

        /// <summary>
        /// Arguments are flat row and column pairs, so Select(panel, 0, 1, 0, 2) marks row 0 in
        /// columns 1 and 2. Any earlier selection is cleared first, so it cannot leak into the next
        /// handler.
        /// </summary>
        private static void Select(ucRangeProgram panel, params int[] row_column_pairs)
        {
            Grid(panel).ClearSelection();
            for (int i = 0; i < row_column_pairs.Length; i += 2)
                Grid(panel).Rows[row_column_pairs[i]].Cells[row_column_pairs[i + 1]].Selected = true;
        }

        // A range R with the given targets and a program "Drill" of the given seconds, shown.
        private static ucRangeProgram Drill(clsCOMPort port, int seconds, params string[] targets)
        {
            // Update_Programs is called after the program is added, so the panel's grid has a row
            // for each second before cells are selected.
            TestSystem.Range(port, targets).AddProgram(new clsProgramSequence("Drill", seconds));
            ucRangeProgram panel = Panel();
            panel.Update_Programs();
            return panel;
        }

        [Fact]
        public void Update_Programs_ShowsTheProgramAsSecondsByTargets() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            Program.system.LoadCSV(TestSystem.WriteFile(MainSystemTests.NEW_FORMAT));
            // Both updates are needed after loading, so that a panel exists for Alpha and shows
            // P1.
            Program.main_form.UpdateRanges();
            Program.main_form.UpdatePrograms();

            ucRangeProgram panel = Panel("Alpha");
            DataGridView grid = Grid(panel);
            Assert.Equal("P1", panel.cmbbxProgram.Text);
            // Headers come from the range's targets, one row per second; a range pause fills every
            // column of its row, and an empty cell holds null.
            Assert.Equal(new[] { "PT61 #1", "PT61 #2" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Assert.Equal(3, grid.Rows.Count);
            Assert.Equal(new object[] { "FOE", null }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            Assert.Equal(new object[] { "PAUSE", "PAUSE" }, grid.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            Assert.Equal(new object[] { null, "DOWN" }, grid.Rows[2].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
        });

        [Fact]
        public void NewRenameDelete_UseTheNameBox_AndIgnoreAnEmptyName() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            clsRange range = TestSystem.Range(null, "PT61#1");
            ucRangeProgram panel = Panel();
            TextBox name = TestSystem.Field<TextBox>(panel, "metroTxtbxName");

            // With the name box empty, New creates nothing.
            TestSystem.Click(panel, "metroBtnNew_Click");
            Assert.Empty(range.GetPrograms());

            name.Text = "Drill";
            TestSystem.Click(panel, "metroBtnNew_Click");
            Assert.Equal("Drill", panel.cmbbxProgram.Text);
            Assert.Equal(0, range.GetProgramByName("Drill").GetTotalSeconds());
            // Creating a program also updates the main form's program badge.
            Assert.Equal("1", Program.main_form.labelPrgCnt.Text);

            // An empty name leaves the program as it is; only the second rename, to Final, takes
            // effect.
            name.Text = "";
            TestSystem.Click(panel, "metroBtnRename_Click");
            name.Text = "Final";
            TestSystem.Click(panel, "metroBtnRename_Click");
            Assert.Equal("Final", range.GetPrograms().Single().GetProgramName());
            Assert.Equal("Final", panel.cmbbxProgram.Text);

            TestSystem.Click(panel, "metroBtnDelete_Click");
            Assert.Empty(range.GetPrograms());
            // Deleting the only program leaves the program combo empty.
            Assert.Equal("", panel.cmbbxProgram.Text);
        });

        [Fact]
        public void AddTime_ShowsTheDialogForThisPanel_WhoseAddExtendsTheProgram() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            ucRangeProgram panel = Drill(null, 0, "PT61#1");
            // Each panel keeps its own add-time dialog, taken from the panel's private field.
            Form form = TestSystem.Field<Form>(panel, "frmAddProgramTime");

            TestSystem.Click(panel, "metroBtnAddTime_Click");
            Assert.True(form.Visible);
            TestSystem.Field<TextBox>(form, "updnInitSeconds").Text = "4";
            TestSystem.Click(form, "btnAdd_Click");
            // A box that holds no whole number adds nothing, and plus and minus leave it.
            TestSystem.Field<TextBox>(form, "updnInitSeconds").Text = "x";
            foreach (string handler in new[] { "btnAdd_Click", "btnPlus_Click", "btnMinus_Click" }) TestSystem.Click(form, handler);
            form.Hide();

            // The 4 added to a 0-second program gives 4 seconds and 4 grid rows, unchanged by the
            // later "x" attempts.
            Assert.Equal(4, Program.system.GetRangeByName("R").GetProgramByName("Drill").GetTotalSeconds());
            Assert.Equal(4, Grid(panel).Rows.Count);
        });

        [Fact]
        public void ButtonsThatNeedAProgram_SaySoWhenNoneIsChosen() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            TestSystem.Range(null, "PT61#1");
            ucRangeProgram panel = Panel();
            TestSystem.Field<TextBox>(panel, "metroTxtbxName").Text = "Drill";
            // The name box holds a name, yet none of these handlers may act without a chosen
            // program: each shows this one message and creates nothing.
            string[] handlers = { "metroBtnRename_Click", "metroBtnDelete_Click", "metroBtnAddTime_Click", "metroBtnFoe_Click",
                "metroBtnPause_Click", "metroBtnMove_Click", "metroBtnClear_Click", "metroBtnClearSecond_Click",
                "metroBtnRun_Click", "metroBtnSendPTX_Click", "metroBtnExport_Click" };

            foreach (string handler in handlers)
            {
                Assert.Equal(new[] { "Please choose a program first" }, TestSystem.MessageBoxes(() => TestSystem.Click(panel, handler)));
            }
            Assert.Empty(Program.system.GetRangeByName("R").GetPrograms());
            Assert.False(TestSystem.Field<Form>(panel, "frmAddProgramTime").Visible);
        });

        [Fact]
        public void CellButtons_SetClearAndMoveActions_AndRedraw() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            ucRangeProgram panel = Drill(null, 3, "PT61#1", "PT61#2", "MOVER#3");
            clsProgramSequence program = Program.system.GetRangeByName("R").GetProgramByName("Drill");

            // Row 0, columns 1 and 2: column 2 is the mover, so the foe lands only on PT-61 #2,
            // which is why second 0 holds a single action and the bytes are F2 then 2.
            Select(panel, 0, 1, 0, 2);
            TestSystem.Click(panel, "metroBtnFoe_Click");
            Select(panel, 1, 0);
            TestSystem.Click(panel, "metroBtnPause_Click");
            // The move is given to both the mover and a PT-61 column, but only the mover cell
            // takes it.
            Select(panel, 2, 2, 2, 0);
            TestSystem.Field<ComboBox>(panel, "metroCmbbxDest").SelectedItem = "POS_3";
            // A speed box that holds no whole number sets no move.
            TestSystem.Field<TextBox>(panel, "metroTxtbxSpeed").Text = "x";
            TestSystem.Click(panel, "metroBtnMove_Click");
            Assert.Empty(program.GetSecondActions(2));
            TestSystem.Field<TextBox>(panel, "metroTxtbxSpeed").Text = "2";
            TestSystem.Click(panel, "metroBtnMove_Click");

            // Foe only on the PT61 column, encoded for the PTX; the move starts where the mover is.
            Assert.Equal(0xF2, program.GetPTXByteArray()[0]);
            Assert.Equal(2, program.GetPTXByteArray()[1]);
            Assert.Single(program.GetSecondActions(0));
            Assert.IsType<clsRangeAction>(program.GetSecondActions(1).Single());
            clsMoverAction move = (clsMoverAction)program.GetSecondActions(2).Single();
            // Speed 2 typed in the box is stored as 20. The cell shows the start POS_HOME as 0,
            // the destination as 3 and the speed divided by ten as 2.0.
            Assert.Equal(new object[] { LOCATIONS.POS_HOME, LOCATIONS.POS_3, 20 }, new object[] { move.start, move.dest, move.Speed });
            Assert.Equal("FOE", Grid(panel).Rows[0].Cells[1].Value);
            Assert.Equal("0->3@2.0", Grid(panel).Rows[2].Cells[2].Value);

            // Clear on a PT61 cell while the program holds a mover action.
            Select(panel, 0, 1);
            TestSystem.Click(panel, "metroBtnClear_Click");
            Select(panel, 1, 2);
            // With row 1 selected, Clear Second removes that second's pause even though the
            // selected cell is in the mover column.
            TestSystem.Click(panel, "metroBtnClearSecond_Click");
            Assert.Empty(program.GetSecondActions(0));
            Assert.Empty(program.GetSecondActions(1));
            Assert.Null(Grid(panel).Rows[0].Cells[1].Value);
        });

        [Fact]
        public void Run_SendsEachSecondsActions_AndHaltsAtAPauseUntilRunAgain() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            // Without a port on the range, Run shows only the message; the port is given to the
            // range afterwards.
            ucRangeProgram panel = Drill(null, 3, "PT61#1", "PT61#2");
            Assert.Equal(new[] { "Please set up BT COM port in the Range tab" }, TestSystem.MessageBoxes(() => TestSystem.Click(panel, "metroBtnRun_Click")));

            CapturePort port = new CapturePort();
            clsRange range = Program.system.GetRangeByName("R");
            range.COMport = port;
            clsProgramSequence program = range.GetProgramByName("Drill");
            program.AddAction(new clsPT61Action(0, (clsTargetPT61)range.GetTarget(0), ACTION.FOE));
            program.AddAction(new clsRangeAction(range, ACTION.PAUSE, 1));
            program.AddAction(new clsPT61Action(2, (clsTargetPT61)range.GetTarget(1), ACTION.DOWN));
            Timer timer = TestSystem.Field<Timer>(panel, "timerRun");

            // First tick sends second 0; the second tick meets the pause at second 1, sends
            // nothing and stops the timer.
            TestSystem.Click(panel, "metroBtnRun_Click");
            Assert.True(timer.Enabled);
            TestSystem.Click(panel, "timerRun_Tick");
            Assert.Equal("F2-01", port.SentText);
            TestSystem.Click(panel, "timerRun_Tick");
            Assert.False(timer.Enabled);

            // Running again resumes at second 2, after the pause rather than on it. It sends DOWN
            // for target 2, selects row 2, and stops because second 2 is the last of three
            // seconds.
            TestSystem.Click(panel, "metroBtnRun_Click");
            TestSystem.Click(panel, "timerRun_Tick");
            Assert.Equal("F2-01 F0-02", port.SentText);
            Assert.True(Grid(panel).Rows[2].Selected);
            Assert.False(timer.Enabled);
        });

        [Fact]
        public void PTXButtons_NeedThePTXPort_AndAnEmptySlotIsNotRequested() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            ucRangeProgram panel = Drill(null, 1, "PT61#1");
            // Both PTX buttons refuse while the PTX has no port.
            Assert.Equal(new[] { "Please configure the PTX in Settings" }, TestSystem.MessageBoxes(() => TestSystem.Click(panel, "metroBtnSendPTX_Click")));
            Assert.Equal(new[] { "Please configure the PTX in Settings" }, TestSystem.MessageBoxes(() => TestSystem.Click(panel, "metroBtnReceivePTX_Click")));

            CapturePort port = new CapturePort();
            Program.system.ptx.SetPort(port);
            TestSystem.Field<ComboBox>(panel, "metroCmbbxSlot").SelectedItem = "3";

            // Receive from a slot reported as empty shows the message and sends none of the bytes
            // checked for, and the range keeps its single program.
            Assert.Contains("PTX slot 3 is empty", TestSystem.MessageBoxes(() => TestSystem.Click(panel, "metroBtnReceivePTX_Click")));
            Assert.DoesNotContain("52", port.SentText);
            Assert.Single(Program.system.GetRangeByName("R").GetPrograms());
        });

        [Fact]
        public void ExportedCSV_HasARowASecondAndAColumnATarget() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            // Targets numbered 4 and 7 show that CSV columns are named after target numbers; Edge
            // goes to row 1, column 1, that is second 1 on target 7.
            ucRangeProgram panel = Drill(null, 2, "PT61#4", "PT61#7");
            Select(panel, 1, 1);
            TestSystem.Click(panel, "metroBtnEdge_Click");
            string path = TestSystem.WriteFile("", ".csv");

            // What Export does once its dialog gives the path.
            Program.system.createACSV(panel.cmbbxProgram.Text, path);

            string[] lines = File.ReadAllText(path).Split(new[] { "\r\n" }, StringSplitOptions.None);
            Assert.Equal("SEC,T4,T7", lines[0]);
            Assert.Equal(new[] { "0,NONE,NONE", "1,NONE,EDGE" }, lines.Skip(1));
            // Every line, the header included, has three fields. Because the split keeps empty
            // parts, this also shows the file does not end with a trailing CR LF.
            Assert.All(lines, line => Assert.Equal(3, line.Split(',').Length));
        });
    }
}
