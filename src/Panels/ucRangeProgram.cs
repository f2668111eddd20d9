/*
 * Edits and runs second-by-second programs for one range, which is looked up again by name through
 * Program.system on every use. Each edit button changes the chosen clsProgramSequence and then
 * calls DisplayProgram, which rebuilds the grid from scratch. The grid is only a view: columns
 * follow the range's target order and rows follow the program's seconds. The combo box text
 * decides which program every handler works on. Run, Stop and the timer share run_second as the
 * cursor into the program. The PTX buttons copy a program to or from a numbered slot.
 */
using MetroFramework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GARVATRA.Forms;

namespace GARVATRA.Panels
{
    /// <summary>
    /// A range's programs: one row a second, one column a target of the range. Programs are
    /// edited, run on the range's targets, sent to and received from the PTX, and exported.
    /// </summary>
    public partial class ucRangeProgram : UserControl
    {
        /// <summary>
        /// Created once in the constructor and given this control; every Add Time click shows this
        /// same instance.
        /// </summary>
        private frmAddProgramTime frmAddProgramTime;
        /// <summary>
        /// Only the name is stored; GetRangeObj resolves it on each call, so no range object is
        /// cached here.
        /// </summary>
        private string range;
        // The second the run timer executes next.
        private int run_second;

        /// <summary>
        /// Docks the control into the given parent and fills both pickers. Each picker starts at
        /// its first item, so Move and the PTX buttons always have a destination and a slot to
        /// read.
        /// </summary>
        public ucRangeProgram(Control parent, string range)
        {
            InitializeComponent();

            this.Dock = DockStyle.Fill;
            Parent = parent;
            this.range = range;
            lblTitle.Text = range + " - Programs";
            frmAddProgramTime = new frmAddProgramTime(this);

            foreach (LOCATIONS loc in Enum.GetValues(typeof(LOCATIONS)))
            {
                metroCmbbxDest.Items.Add(loc.ToString());
            }
            metroCmbbxDest.SelectedIndex = 0;

            // Slots are listed 1-based, from 1 to clsPTX.NUM_PROG_SLOTS; the receive handler
            // converts back with slot - 1.
            for (int slot = 1; slot <= clsPTX.NUM_PROG_SLOTS; slot++)
            {
                metroCmbbxSlot.Items.Add(slot.ToString());
            }
            metroCmbbxSlot.SelectedIndex = 0;
        }

        public string GetRange() => range;

        private clsRange GetRangeObj() => Program.system.GetRangeByName(range);

        /// <summary>
        /// Chooses the program by the combo box text; callers treat null as no program chosen.
        /// </summary>
        private clsProgramSequence GetProgram() => GetRangeObj().GetProgramByName(cmbbxProgram.Text);

        // The shown program; with none chosen, says so and returns null.
        private clsProgramSequence GetChosenProgram()
        {
            clsProgramSequence program = GetProgram();
            if (program == null)
            {
                MetroMessageBox.Show(this, "Please choose a program first", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return program;
        }

        public void Update_Programs()
        {
            // Read before Clear, because clearing the items drops the current selection.
            string shown = cmbbxProgram.Text;

            cmbbxProgram.Items.Clear();
            foreach (clsProgramSequence program in GetRangeObj().GetPrograms())
            {
                cmbbxProgram.Items.Add(program.GetProgramName());
            }

            int index = cmbbxProgram.Items.IndexOf(shown);
            // Keeps the shown program if it still exists, else falls back to the first. Example:
            // A, B, C with B shown and then deleted leaves A, C; IndexOf("B") is -1, so index
            // becomes 0 and A is shown. With no programs, index stays -1.
            if (index < 0 && cmbbxProgram.Items.Count > 0) index = 0;
            cmbbxProgram.SelectedIndex = index;

            // Setting SelectedIndex raises SelectedIndexChanged only when the index changes, so
            // this call makes sure the grid is redrawn even when no event fires.
            DisplayProgram();
        }

        private void ShowProgram(string name)
        {
            // The list is refreshed first so the new or renamed name is present before it is
            // selected.
            Update_Programs();
            cmbbxProgram.SelectedItem = name;
            Program.main_form.UpdateLabels();
        }

        public void UpdateTargets()
        {
            DisplayProgram();
        }

        public void DisplayProgram()
        {
            // Column i is targets[i]; the edit handlers map cell.ColumnIndex back through
            // GetTarget, so they assume this same order.
            List<clsTarget> targets = GetRangeObj().GetTargets();
            clsProgramSequence program = GetProgram();

            metroDgvProgram.Rows.Clear();
            metroDgvProgram.Columns.Clear();
            foreach (clsTarget target in targets)
            {
                // Headed like the live view, for example "PT61 #3".
                string header = target.TargetType().ToString() + " #" + target.GetTargetNumber().ToString();
                metroDgvProgram.Columns.Add(header, header);
            }

            // With no program, only the headers are shown; with no targets, no rows are added,
            // because rows need columns.
            if (program == null || targets.Count == 0) return;

            // One row per second, numbered from 0 in the row header. Example: a program of 3
            // seconds shows rows 0, 1 and 2.
            for (int second = 0; second < program.GetTotalSeconds(); second++)
            {
                DataGridViewRow row = metroDgvProgram.Rows[metroDgvProgram.Rows.Add()];
                row.HeaderCell.Value = second.ToString();

                foreach (clsAction action in program.GetSecondActions(second))
                {
                    if (action is clsTargetAction)
                    {
                        int column = targets.IndexOf(((clsTargetAction)action).target);
                        // An action whose target is no longer among the range's targets has no
                        // column and is not drawn.
                        if (column >= 0) row.Cells[column].Value = action.ToString();
                    }
                    else
                    {
                        // A range action (Pause) fills the whole row.
                        foreach (DataGridViewCell cell in row.Cells) cell.Value = action.ToString();
                    }
                }
            }
        }

        private void cmbbxProgram_SelectedIndexChanged(object sender, EventArgs e)
        {
            DisplayProgram();
        }

        #region Programs

        private void metroBtnNew_Click(object sender, EventArgs e)
        {
            // An empty name creates nothing.
            if (metroTxtbxName.Text == "") return;

            GetRangeObj().AddProgram(new clsProgramSequence(metroTxtbxName.Text, 0));
            ShowProgram(metroTxtbxName.Text);
        }

        private void metroBtnRename_Click(object sender, EventArgs e)
        {
            clsProgramSequence program = GetChosenProgram();
            // A rename needs both a chosen program and a non-empty new name.
            if (program == null || metroTxtbxName.Text == "") return;

            program.RenameProgram(metroTxtbxName.Text);
            ShowProgram(metroTxtbxName.Text);
        }

        private void metroBtnDelete_Click(object sender, EventArgs e)
        {
            if (GetChosenProgram() == null) return;

            // Deletes by the shown name; Update_Programs then moves the selection to the first
            // remaining program.
            GetRangeObj().DeleteProgram(cmbbxProgram.Text);
            Update_Programs();
            Program.main_form.UpdateLabels();
        }

        private void metroBtnAddTime_Click(object sender, EventArgs e)
        {
            if (GetChosenProgram() == null) return;

            frmAddProgramTime.Show();
        }

        #endregion

        #region Cells

        // Seconds (rows) of the selected cells, each once.
        private IEnumerable<int> SelectedSeconds()
        {
            // Collapses selected cells to distinct row indexes. Example: cells at (row 2, col 0),
            // (row 2, col 3) and (row 5, col 1) give 2 and 5, so Pause and Clear Second act once
            // per second.
            return metroDgvProgram.SelectedCells.Cast<DataGridViewCell>().Select(cell => cell.RowIndex).Distinct().ToList();
        }

        private void SetPT61Action(ACTION action)
        {
            clsProgramSequence program = GetChosenProgram();
            if (program == null) return;

            // A cell's row is the second and its column is the target. Cells under targets that
            // are not clsTargetPT61 are skipped without a message.
            foreach (DataGridViewCell cell in metroDgvProgram.SelectedCells)
            {
                clsTargetPT61 target = GetRangeObj().GetTarget(cell.ColumnIndex) as clsTargetPT61;
                if (target != null)
                {
                    program.AddAction(new clsPT61Action(cell.RowIndex, target, action));
                }
            }
            DisplayProgram();
        }

        private void metroBtnFriend_Click(object sender, EventArgs e) => SetPT61Action(ACTION.FRND);

        private void metroBtnEdge_Click(object sender, EventArgs e) => SetPT61Action(ACTION.EDGE);

        private void metroBtnFoe_Click(object sender, EventArgs e) => SetPT61Action(ACTION.FOE);

        private void metroBtnDown_Click(object sender, EventArgs e) => SetPT61Action(ACTION.DOWN);

        private void metroBtnPause_Click(object sender, EventArgs e)
        {
            clsProgramSequence program = GetChosenProgram();
            if (program == null) return;

            // A range action belongs to the whole second, so the column of the selected cell does
            // not matter.
            foreach (int second in SelectedSeconds())
            {
                program.AddAction(new clsRangeAction(GetRangeObj(), ACTION.PAUSE, second));
            }
            DisplayProgram();
        }

        private void metroBtnMove_Click(object sender, EventArgs e)
        {
            clsProgramSequence program = GetChosenProgram();
            if (program == null) return;

            // The picker holds only LOCATIONS names, so this parse matches one of the enum values.
            LOCATIONS dest = (LOCATIONS)Enum.Parse(typeof(LOCATIONS), metroCmbbxDest.Text);
            // Entered as frmMoverLiveMove takes it: the value is scaled by 10, and a box that
            // holds no whole number sets nothing.
            if (!int.TryParse(metroTxtbxSpeed.Text, out int speed)) return;
            // Example: an entry of 3 is stored as 30.
            speed *= 10;

            foreach (DataGridViewCell cell in metroDgvProgram.SelectedCells)
            {
                clsTargetMover mover = GetRangeObj().GetTarget(cell.ColumnIndex) as clsTargetMover;
                if (mover != null)
                {
                    // The start position is what GetMoverPosition reports for this mover at that
                    // second of the program.
                    program.AddAction(new clsMoverAction(cell.RowIndex, mover, speed, program.GetMoverPosition(mover, cell.RowIndex), dest));
                }
            }
            DisplayProgram();
        }

        private void metroBtnClear_Click(object sender, EventArgs e)
        {
            clsProgramSequence program = GetChosenProgram();
            if (program == null) return;

            foreach (DataGridViewCell cell in metroDgvProgram.SelectedCells)
            {
                // Removes only the action of this cell's target at this second; Clear Second
                // removes every action in a second, Pause included.
                program.RemoveTargetAction(GetRangeObj().GetTarget(cell.ColumnIndex), cell.RowIndex);
            }
            DisplayProgram();
        }

        private void metroBtnClearSecond_Click(object sender, EventArgs e)
        {
            clsProgramSequence program = GetChosenProgram();
            if (program == null) return;

            foreach (int second in SelectedSeconds())
            {
                program.RemoveAllSecondActions(second);
            }
            DisplayProgram();
        }

        #endregion

        #region Run

        private void metroBtnRun_Click(object sender, EventArgs e)
        {
            if (GetChosenProgram() == null) return;

            clsRange r = GetRangeObj();
            if (r.COMport == null)
            {
                MetroMessageBox.Show(this, "Please set up BT COM port in the Range tab", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Every target of the range gets the range's COM port before the first tick sends
            // anything.
            foreach (clsTarget target in r.GetTargets())
            {
                target.SetCOMPort(r.COMport);
            }
            // run_second is not reset here, so after a PAUSE, Run carries on from the following
            // second; only StopRun sets it back to 0.
            timerRun.Start();
        }

        private void metroBtnStop_Click(object sender, EventArgs e)
        {
            StopRun();
        }

        private void StopRun()
        {
            timerRun.Stop();
            run_second = 0;
        }

        // One second of the program a tick; a PAUSE halts the timer and Run continues after it.
        private void timerRun_Tick(object sender, EventArgs e)
        {
            // The program is read from the combo box on every tick, so changing the selection
            // during a run switches programs while keeping run_second.
            clsProgramSequence program = GetProgram();
            if (program == null || run_second >= program.GetTotalSeconds())
            {
                StopRun();
                return;
            }

            metroDgvProgram.ClearSelection();
            // The bounds check skips the highlight when the grid has fewer rows than the program
            // has seconds.
            if (run_second < metroDgvProgram.Rows.Count)
            {
                metroDgvProgram.Rows[run_second].Selected = true;
            }

            ACTION result = program.ExecuteSecondAction(run_second);
            // Advanced before the PAUSE check so that a resume starts after the pause. Example: a
            // pause at second 4 runs second 4, sets run_second to 5 and stops; the next Run
            // executes second 5.
            run_second++;

            if (result == ACTION.PAUSE)
            {
                timerRun.Stop();
            }
            else if (run_second >= program.GetTotalSeconds())
            {
                // Ending here resets run_second to 0, so the next Run starts from the beginning.
                StopRun();
            }
        }

        #endregion

        #region PTX

        private bool PTXConfigured()
        {
            // Shows a message and returns false when no PTX port is set; both PTX buttons stop
            // there.
            if (Program.system.ptx.port == null)
            {
                MetroMessageBox.Show(this, "Please configure the PTX in Settings", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        private void metroBtnSendPTX_Click(object sender, EventArgs e)
        {
            clsProgramSequence program = GetChosenProgram();
            if (program == null || !PTXConfigured()) return;

            // The slot number is sent as shown in the picker, counting from 1.
            Program.system.ptx.SendProgram(Convert.ToInt32(metroCmbbxSlot.Text), program);
        }

        private void metroBtnReceivePTX_Click(object sender, EventArgs e)
        {
            if (!PTXConfigured()) return;

            int slot = Convert.ToInt32(metroCmbbxSlot.Text);
            // Refreshes the slot status so that GetUsedSlots reflects the PTX before the check
            // below.
            Program.system.ptx.RequestPTXSlotStatus();
            // RequestSequence waits for data that an empty slot never sends.
            if (!Program.system.ptx.GetUsedSlots().Contains(slot - 1))
            {
                MetroMessageBox.Show(this, "PTX slot " + slot + " is empty", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            clsProgramSequence program = Program.system.ptx.RequestSequence(slot, GetRangeObj());
            // A null result adds nothing to the range.
            if (program == null) return;

            GetRangeObj().AddProgram(program);
            ShowProgram(program.GetProgramName());
        }

        #endregion

        private void metroBtnExport_Click(object sender, EventArgs e)
        {
            if (GetChosenProgram() == null) return;

            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Title = "Export program";
                saveFileDialog.DefaultExt = "csv";
                saveFileDialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
                // The suggested file name is the program name; cancelling the dialog writes
                // nothing.
                saveFileDialog.FileName = cmbbxProgram.Text;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Only the program name and the chosen path are passed, so the export is built
                    // from the stored program rather than from the grid.
                    Program.system.createACSV(cmbbxProgram.Text, saveFileDialog.FileName);
                }
            }
        }
    }
}
