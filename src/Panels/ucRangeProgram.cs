using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARVATRA.Forms;

namespace GARVATRA.Panels
{
    /// <summary>
    /// A range's programs: one row a second, one column a target of the range.
    /// </summary>
    public partial class ucRangeProgram : UserControl
    {
        private string range;

        public ucRangeProgram(Control parent, string range)
        {
            InitializeComponent();

            this.Dock = DockStyle.Fill;
            Parent = parent;
            this.range = range;
            lblTitle.Text = range + " - Programs";
        }

        public string GetRange() => range;

        private clsRange GetRangeObj() => Program.system.GetRangeByName(range);

        private clsProgramSequence GetProgram() => GetRangeObj().GetProgramByName(cmbbxProgram.Text);

        public void Update_Programs()
        {
            string shown = cmbbxProgram.Text;

            cmbbxProgram.Items.Clear();
            foreach (clsProgramSequence program in GetRangeObj().GetPrograms())
            {
                cmbbxProgram.Items.Add(program.GetProgramName());
            }

            int index = cmbbxProgram.Items.IndexOf(shown);
            if (index < 0 && cmbbxProgram.Items.Count > 0) index = 0;
            cmbbxProgram.SelectedIndex = index;

            DisplayProgram();
        }

        public void UpdateTargets()
        {
            DisplayProgram();
        }

        public void DisplayProgram()
        {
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

            if (program == null || targets.Count == 0) return;

            for (int second = 0; second < program.GetTotalSeconds(); second++)
            {
                DataGridViewRow row = metroDgvProgram.Rows[metroDgvProgram.Rows.Add()];
                row.HeaderCell.Value = second.ToString();

                foreach (clsAction action in program.GetSecondActions(second))
                {
                    if (action is clsTargetAction)
                    {
                        int column = targets.IndexOf(((clsTargetAction)action).target);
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
    }
}
