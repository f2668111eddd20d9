/*
 * Lets the user sort targets between an unassigned list and the list of the range chosen in a
 * combo box, and open forms that add, auto-detect, interrogate, remove or re-tune targets. Both
 * grids are refilled from Program.system, and every change goes back through Program.system before
 * the main form is asked to refresh. A right-click on either grid records it in curr_dgv, and the
 * context menu actions then read their rows from that grid. Column order matters: the constructor
 * adds Type, Number and SN in that order, and the arrow-button handlers read cells 0 and 1 by
 * position.
 */
namespace GARVATRA.Panels
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using MetroFramework.Controls;
    using GARVATRA.Forms;

    /// <summary>
    /// User control that fills its parent and holds both target grids, the range selector and the
    /// target context menu.
    /// </summary>
    public class ucTargetConfig : UserControl
    {
        /// <summary>
        /// One instance of each helper form is made in the constructor and shown again on every
        /// click, so any state a form keeps carries over between openings.
        /// </summary>
        private frmAddTarget frmAddTarget;
        public frmAutoDetect frmAutoDetect;
        private frmModifyHitSettings frmModifyHitSettings;
        /// <summary>
        /// Holds the image list and context menu created in InitializeComponent so that Dispose can
        /// release them.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// These are column keys, not header text. Handlers here and in frmModifyHitSettings look
        /// cells up by these values.
        /// </summary>
        public static readonly string COL_TGT_NUM = "Number";
        public static readonly string COL_TGT_TYPE = "Type";
        public static readonly string COL_TGT_SN = "SN";
        /// <summary>
        /// Grid most recently right-clicked. It is null until the first right-click, and all three
        /// context menu actions work on its selected rows.
        /// </summary>
        private DataGridView curr_dgv;
        /// <summary>
        /// Used only by the constructor to give both grids the same columns.
        /// </summary>
        private System.Collections.Generic.List<DataGridView> dgvList;
        private SplitContainer splitTargetMain;
        private SplitContainer splitTargetAlloc;
        private ImageList imageList1;
        private MetroButton metroBtnAutoDetect;
        private MetroButton metroBtnAddTargets;
        private MetroButton metroBtnRemoveAll;
        private MetroButton metroBtnRemoveFromGroup;
        private MetroButton metroBtnAddAll;
        private MetroButton metroBtnAddToGroup;
        private MetroLabel metroLblUnassigned;
        private MetroLabel metroLblTitle;
        private MetroLabel metroLblRange;
        private MetroComboBox metroCmbbxRanges;
        private MetroGrid metroDgvRangeTargets;
        private MetroContextMenu metroContextMenuTarget;
        private ToolStripMenuItem interrogateToolStripMenuItem;
        private ToolStripMenuItem modifyHitSettingsToolStripMenuItem;
        private ToolStripMenuItem removeToolStripMenuItem;
        private MetroGrid metroDgvFreeTargets;
        /// <summary>
        /// Header captions shown to the user. The SN column is keyed "SN" but captioned "S/N".
        /// </summary>
        private const string STR_TGT_NUM = "Number";
        private const string STR_TGT_TYPE = "Type";
        private const string STR_TGT_SN = "S/N";
        /// <summary>
        /// Column widths in pixels, applied to both grids.
        /// </summary>
        private const int COL_TGT_NUM_WIDTH = 50;
        private const int COL_TGT_TYPE_WIDTH = 50;
        private const int COL_TGT_SN_WIDTH = 100;

        /// <summary>
        /// Runs InitializeComponent first so both grids exist before columns are added to them.
        /// Passes itself to frmModifyHitSettings so that form can reach back into this control.
        /// </summary>
        public ucTargetConfig(Control parent)
        {
            this.InitializeComponent();
            this.Parent = parent;
            base.Dock = DockStyle.Fill;
            this.frmAddTarget = new frmAddTarget();
            this.frmAutoDetect = new frmAutoDetect();
            this.frmModifyHitSettings = new frmModifyHitSettings(this);
            this.dgvList = new System.Collections.Generic.List<DataGridView>();
            this.dgvList.Add(metroDgvFreeTargets);
            this.dgvList.Add(metroDgvRangeTargets);
            // Added order fixes cell positions: index 0 is Type, 1 is Number, 2 is SN.
            foreach (DataGridView view in this.dgvList)
            {
                view.Columns.Add(COL_TGT_TYPE, STR_TGT_TYPE);
                view.Columns.Add(COL_TGT_NUM, STR_TGT_NUM);
                view.Columns.Add(COL_TGT_SN, STR_TGT_SN);
                view.Columns[COL_TGT_NUM].Width = COL_TGT_NUM_WIDTH;
                view.Columns[COL_TGT_TYPE].Width = COL_TGT_TYPE_WIDTH;
                view.Columns[COL_TGT_SN].Width = COL_TGT_SN_WIDTH;
            }
        }

        /// <summary>
        /// Refills both grids for the newly chosen range with type and number only, so the SN cell
        /// stays empty until UpdateTargets runs. Setting SelectedIndex in UpdateRanges also
        /// triggers this handler.
        /// </summary>
        private void metroCmbbxRanges_SelectedIndexChanged(object sender, EventArgs e)
        {
            string name = metroCmbbxRanges.SelectedItem.ToString();
            metroDgvFreeTargets.Rows.Clear();
            foreach (clsTarget target in Program.system.GetRangeByName(name).GetFreeTargets())
            {
                // Two values fill the first two columns, Type then Number.
                metroDgvFreeTargets.Rows.Add(new object[] { target.TargetType().ToString(), target.GetTargetNumber().ToString() });
            }
            metroDgvRangeTargets.Rows.Clear();
            foreach (clsTarget target in Program.system.GetRangeByName(name).GetTargets())
            {
                metroDgvRangeTargets.Rows.Add(new object[] { target.TargetType().ToString(), target.GetTargetNumber().ToString() });
            }
        }

        private void interrogateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Interrogate();
        }

        private void modifyHitSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ModifyHitSettings();
        }

        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.RemoveTarget();
        }

        /// <summary>
        /// Interrogates each selected target, looked up by type and number. The try wraps the whole
        /// loop, so the first failing row stops the rest. The main form refreshes whether or not it
        /// failed.
        /// </summary>
        private void Interrogate()
        {
            if (this.curr_dgv.SelectedRows != null)
            {
                try
                {
                    foreach (DataGridViewRow row in this.curr_dgv.SelectedRows)
                    {
                        clsTarget.TYPE type = clsTarget.GetTypeFromString(row.Cells[COL_TGT_TYPE].Value.ToString());
                        int num = int.Parse(row.Cells[COL_TGT_NUM].Value.ToString());
                        Program.system.GetTarget(type, num).Interrogate();
                    }
                }
                catch (Exception exception)
                {
                    Program.main_form.LogError(exception);
                }
            }
            Program.main_form.UpdateTargets();
        }

        private void ModifyHitSettings()
        {
            // Every selected PT61 target must already have a serial number. If one is missing, a
            // message is shown and the form is not opened. Rows of other types pass without this
            // check.
            if ((this.curr_dgv != null) && (this.curr_dgv.SelectedRows != null))
            {
                foreach (DataGridViewRow row in this.curr_dgv.SelectedRows)
                {
                    if (clsTarget.GetTypeFromString(row.Cells[COL_TGT_TYPE].Value.ToString()) == clsTarget.TYPE.PT61)
                    {
                        int num = int.Parse(row.Cells[COL_TGT_NUM].Value.ToString());
                        if (((clsTargetPT61) Program.system.GetTarget(clsTarget.TYPE.PT61, num)).GetSerialNumber() == null)
                        {
                            MessageBox.Show("Serial number required.  Must interrogate targets before changing hit settings.");
                            return;
                        }
                    }
                }
                // The form receives the whole grid, not a list of rows, so it reads the current
                // selection itself.
                this.frmModifyHitSettings.SetDGV(this.curr_dgv);
                this.frmModifyHitSettings.Show();
            }
        }

        /// <summary>
        /// Removes each selected target from the system. A failure logs the error and skips the
        /// rows after it, and the main form is refreshed in both cases.
        /// </summary>
        private void RemoveTarget()
        {
            if (this.curr_dgv != null)
            {
                try
                {
                    foreach (DataGridViewRow row in this.curr_dgv.SelectedRows)
                    {
                        clsTarget.TYPE type = clsTarget.GetTypeFromString(row.Cells[COL_TGT_TYPE].Value.ToString());
                        int num = int.Parse(row.Cells[COL_TGT_NUM].Value.ToString());
                        Program.system.RemoveTarget(type, num);
                    }
                }
                catch (Exception exception)
                {
                    Program.main_form.LogError(exception);
                }
            }
            Program.main_form.UpdateTargets();
        }

        /// <summary>
        /// Rebuilds the range list from Program.system.ranges and selects the first entry when
        /// there is one. With no ranges, nothing is selected and the grids keep their old rows.
        /// </summary>
        public void UpdateRanges()
        {
            metroCmbbxRanges.Items.Clear();
            foreach (clsRange range in Program.system.ranges)
            {
                metroCmbbxRanges.Items.Add(range.GetName());
            }
            if (metroCmbbxRanges.Items.Count > 0)
            {
                metroCmbbxRanges.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Unlike the SelectedIndexChanged handler, this fills all three columns, serial number
        /// included. It looks the range up by the combo text, and an empty text leaves both grids
        /// cleared.
        /// </summary>
        public void UpdateTargets()
        {
            metroDgvFreeTargets.Rows.Clear();
            metroDgvRangeTargets.Rows.Clear();
            try
            {
                if (metroCmbbxRanges.Text != "")
                {
                    foreach (clsTarget target in Program.system.GetRangeByName(metroCmbbxRanges.Text).GetFreeTargets())
                    {
                        metroDgvFreeTargets.Rows.Add(new object[] { target.TargetType().ToString(), target.GetTargetNumber().ToString(), target.GetSerialNumberString() });
                    }
                    foreach (clsTarget target in Program.system.GetRangeByName(metroCmbbxRanges.Text).GetTargets())
                    {
                        metroDgvRangeTargets.Rows.Add(new object[] { target.TargetType().ToString(), target.GetTargetNumber().ToString(), target.GetSerialNumberString() });
                    }
                }
            }
            catch (Exception exception)
            {
                Program.main_form.LogError(exception);
            }
        }

        private void metroBtnAddTargets_Click(object sender, EventArgs e)
        {
            this.frmAddTarget.Show();
        }

        private void metroBtnAutoDetect_Click(object sender, EventArgs e)
        {
            this.frmAutoDetect.Show();
        }

        /// <summary>
        /// Moves the selected unassigned targets into the chosen range in ascending numeric order.
        /// For example, selected numbers 12, 3 and 7 are moved as 3, 7, 12. The order is sorted
        /// into a list before the first move.
        /// </summary>
        private void metroBtnAddToGroup_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 sorts "10" after "9"; a plain string sort would put it first.
                foreach (DataGridViewRow row in metroDgvFreeTargets.SelectedRows.Cast<DataGridViewRow>().OrderBy(row => Convert.ToInt32(row.Cells[1].Value.ToString())).ToList())
                {
                    Program.system.MoveTargetToRange(row.Cells[0].Value.ToString(), int.Parse(row.Cells[1].Value.ToString()), metroCmbbxRanges.SelectedItem.ToString());
                }
            }
            catch (Exception exception)
            {
                Program.main_form.LogError(exception);
            }
            // Targets are refreshed first, then programs, and both run even after a logged
            // exception.
            Program.main_form.UpdateTargets();
            Program.main_form.UpdatePrograms();
        }

        /// <summary>
        /// Same ascending order as the add handler, but each target is removed from the range named
        /// in the combo box.
        /// </summary>
        private void metroBtnRemoveFromGroup_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in metroDgvRangeTargets.SelectedRows.Cast<DataGridViewRow>().OrderBy(row => Convert.ToInt32(row.Cells[1].Value.ToString())).ToList())
                {
                    string name = metroCmbbxRanges.SelectedItem.ToString();
                    Program.system.RemoveTargetFromRange(row.Cells[0].Value.ToString(), int.Parse(row.Cells[1].Value.ToString()), name);
                }
            }
            catch (Exception exception)
            {
                Program.main_form.LogError(exception);
            }
            Program.main_form.UpdateTargets();
            Program.main_form.UpdatePrograms();
        }

        /// <summary>
        /// Removes every row in the range grid, selected or not, reading the range name again for
        /// each row.
        /// </summary>
        private void metroBtnRemoveAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in metroDgvRangeTargets.Rows)
                {
                    string name = metroCmbbxRanges.SelectedItem.ToString();
                    Program.system.RemoveTargetFromRange(row.Cells[0].Value.ToString(), int.Parse(row.Cells[1].Value.ToString()), name);
                }
            }
            catch (Exception exception)
            {
                Program.main_form.LogError(exception);
            }
            Program.main_form.UpdateTargets();
            Program.main_form.UpdatePrograms();
        }

        /// <summary>
        /// Moves every unassigned row into the chosen range in grid order, without sorting.
        /// </summary>
        private void metroBtnAddAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in metroDgvFreeTargets.Rows)
                {
                    Program.system.MoveTargetToRange(row.Cells[0].Value.ToString(), int.Parse(row.Cells[1].Value.ToString()), metroCmbbxRanges.SelectedItem.ToString());
                }
            }
            catch (Exception exception)
            {
                Program.main_form.LogError(exception);
            }
            Program.main_form.UpdateTargets();
            Program.main_form.UpdatePrograms();
        }

        /// <summary>
        /// Clears the tooltip text stored on each cell as it is formatted.
        /// </summary>
        private void metroDgvFreeTargets_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            this.metroDgvFreeTargets.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "";
        }

        /// <summary>
        /// Builds the tooltip from the cell position. For example, row 2, column 1 shows "row: 2,
        /// col: 1" after the greeting.
        /// </summary>
        private void metroDgvFreeTargets_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = $"Hello! row: {e.RowIndex}, col: {e.ColumnIndex}";
        }

        /// <summary>
        /// Unassigned targets can only be removed from this menu, so interrogate and modify are
        /// disabled. The item names must match the Name values set in InitializeComponent.
        /// </summary>
        private void metroDgvFreeTargets_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.curr_dgv = this.metroDgvFreeTargets;
                this.metroContextMenuTarget.Items["interrogateToolStripMenuItem"].Enabled = false;
                this.metroContextMenuTarget.Items["modifyHitSettingsToolStripMenuItem"].Enabled = false;
                this.metroContextMenuTarget.Show(Cursor.Position);
            }
        }

        /// <summary>
        /// Turns interrogate and modify back on, since the free-grid handler may have disabled
        /// them.
        /// </summary>
        private void metroDgvRangeTargets_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.curr_dgv = this.metroDgvRangeTargets;
                this.metroContextMenuTarget.Items["interrogateToolStripMenuItem"].Enabled = true;
                this.metroContextMenuTarget.Items["modifyHitSettingsToolStripMenuItem"].Enabled = true;
                this.metroContextMenuTarget.Show(Cursor.Position);
            }
        }

        /// <summary>
        /// Releases the designer container and the components it holds before the base control
        /// disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a horizontal split whose top panel is fixed at 79 pixels and holds the title
        /// and two large buttons. Below it, a vertical split holds the free grid on the left, and
        /// the range grid, combo box and four arrow buttons on the right. Grid columns are not
        /// created here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitTargetMain = new System.Windows.Forms.SplitContainer();
            this.metroLblTitle = new MetroFramework.Controls.MetroLabel();
            this.metroBtnAutoDetect = new MetroFramework.Controls.MetroButton();
            this.metroBtnAddTargets = new MetroFramework.Controls.MetroButton();
            this.splitTargetAlloc = new System.Windows.Forms.SplitContainer();
            this.metroDgvFreeTargets = new MetroFramework.Controls.MetroGrid();
            this.metroLblUnassigned = new MetroFramework.Controls.MetroLabel();
            this.metroDgvRangeTargets = new MetroFramework.Controls.MetroGrid();
            this.metroCmbbxRanges = new MetroFramework.Controls.MetroComboBox();
            this.metroLblRange = new MetroFramework.Controls.MetroLabel();
            this.metroBtnRemoveAll = new MetroFramework.Controls.MetroButton();
            this.metroBtnRemoveFromGroup = new MetroFramework.Controls.MetroButton();
            this.metroBtnAddAll = new MetroFramework.Controls.MetroButton();
            this.metroBtnAddToGroup = new MetroFramework.Controls.MetroButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.metroContextMenuTarget = new MetroFramework.Controls.MetroContextMenu(this.components);
            this.interrogateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modifyHitSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitTargetMain)).BeginInit();
            this.splitTargetMain.Panel1.SuspendLayout();
            this.splitTargetMain.Panel2.SuspendLayout();
            this.splitTargetMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitTargetAlloc)).BeginInit();
            this.splitTargetAlloc.Panel1.SuspendLayout();
            this.splitTargetAlloc.Panel2.SuspendLayout();
            this.splitTargetAlloc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroDgvFreeTargets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroDgvRangeTargets)).BeginInit();
            this.metroContextMenuTarget.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitTargetMain
            // 
            this.splitTargetMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTargetMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitTargetMain.Location = new System.Drawing.Point(0, 0);
            this.splitTargetMain.Name = "splitTargetMain";
            this.splitTargetMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitTargetMain.Panel1
            // 
            this.splitTargetMain.Panel1.Controls.Add(this.metroLblTitle);
            this.splitTargetMain.Panel1.Controls.Add(this.metroBtnAutoDetect);
            this.splitTargetMain.Panel1.Controls.Add(this.metroBtnAddTargets);
            // 
            // splitTargetMain.Panel2
            // 
            this.splitTargetMain.Panel2.Controls.Add(this.splitTargetAlloc);
            this.splitTargetMain.Size = new System.Drawing.Size(704, 555);
            this.splitTargetMain.SplitterDistance = 79;
            this.splitTargetMain.TabIndex = 2;
            // 
            // metroLblTitle
            // 
            this.metroLblTitle.AutoSize = true;
            this.metroLblTitle.BackColor = System.Drawing.Color.Transparent;
            this.metroLblTitle.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLblTitle.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLblTitle.ForeColor = System.Drawing.Color.White;
            this.metroLblTitle.Location = new System.Drawing.Point(0, 1);
            this.metroLblTitle.Name = "metroLblTitle";
            this.metroLblTitle.Size = new System.Drawing.Size(189, 25);
            this.metroLblTitle.TabIndex = 6;
            this.metroLblTitle.Text = "Target Configuration";
            this.metroLblTitle.UseCustomBackColor = true;
            this.metroLblTitle.UseCustomForeColor = true;
            // 
            // metroBtnAutoDetect
            // 
            this.metroBtnAutoDetect.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroBtnAutoDetect.Location = new System.Drawing.Point(201, 29);
            this.metroBtnAutoDetect.Name = "metroBtnAutoDetect";
            this.metroBtnAutoDetect.Size = new System.Drawing.Size(180, 44);
            this.metroBtnAutoDetect.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnAutoDetect.TabIndex = 5;
            this.metroBtnAutoDetect.Text = "Auto Detect";
            this.metroBtnAutoDetect.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnAutoDetect.UseSelectable = true;
            this.metroBtnAutoDetect.Click += new System.EventHandler(this.metroBtnAutoDetect_Click);
            // 
            // metroBtnAddTargets
            // 
            this.metroBtnAddTargets.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroBtnAddTargets.Location = new System.Drawing.Point(15, 29);
            this.metroBtnAddTargets.Name = "metroBtnAddTargets";
            this.metroBtnAddTargets.Size = new System.Drawing.Size(180, 44);
            this.metroBtnAddTargets.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnAddTargets.TabIndex = 4;
            this.metroBtnAddTargets.Text = "Add Targets";
            this.metroBtnAddTargets.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnAddTargets.UseSelectable = true;
            this.metroBtnAddTargets.Click += new System.EventHandler(this.metroBtnAddTargets_Click);
            // 
            // splitTargetAlloc
            // 
            this.splitTargetAlloc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTargetAlloc.Location = new System.Drawing.Point(0, 0);
            this.splitTargetAlloc.Name = "splitTargetAlloc";
            // 
            // splitTargetAlloc.Panel1
            // 
            this.splitTargetAlloc.Panel1.Controls.Add(this.metroDgvFreeTargets);
            this.splitTargetAlloc.Panel1.Controls.Add(this.metroLblUnassigned);
            // 
            // splitTargetAlloc.Panel2
            // 
            this.splitTargetAlloc.Panel2.Controls.Add(this.metroDgvRangeTargets);
            this.splitTargetAlloc.Panel2.Controls.Add(this.metroCmbbxRanges);
            this.splitTargetAlloc.Panel2.Controls.Add(this.metroLblRange);
            this.splitTargetAlloc.Panel2.Controls.Add(this.metroBtnRemoveAll);
            this.splitTargetAlloc.Panel2.Controls.Add(this.metroBtnRemoveFromGroup);
            this.splitTargetAlloc.Panel2.Controls.Add(this.metroBtnAddAll);
            this.splitTargetAlloc.Panel2.Controls.Add(this.metroBtnAddToGroup);
            this.splitTargetAlloc.Size = new System.Drawing.Size(704, 472);
            this.splitTargetAlloc.SplitterDistance = 238;
            this.splitTargetAlloc.TabIndex = 7;
            // 
            // metroDgvFreeTargets
            // 
            this.metroDgvFreeTargets.AllowUserToAddRows = false;
            this.metroDgvFreeTargets.AllowUserToResizeRows = false;
            this.metroDgvFreeTargets.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroDgvFreeTargets.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroDgvFreeTargets.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroDgvFreeTargets.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroDgvFreeTargets.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroDgvFreeTargets.DefaultCellStyle = dataGridViewCellStyle2;
            this.metroDgvFreeTargets.EnableHeadersVisualStyles = false;
            this.metroDgvFreeTargets.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroDgvFreeTargets.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroDgvFreeTargets.Location = new System.Drawing.Point(12, 46);
            this.metroDgvFreeTargets.Name = "metroDgvFreeTargets";
            this.metroDgvFreeTargets.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroDgvFreeTargets.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.metroDgvFreeTargets.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroDgvFreeTargets.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.metroDgvFreeTargets.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.metroDgvFreeTargets.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.metroDgvFreeTargets.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroDgvFreeTargets.Size = new System.Drawing.Size(273, 356);
            this.metroDgvFreeTargets.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroDgvFreeTargets.TabIndex = 8;
            this.metroDgvFreeTargets.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.metroDgvFreeTargets_CellFormatting);
            this.metroDgvFreeTargets.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.metroDgvFreeTargets_CellToolTipTextNeeded);
            this.metroDgvFreeTargets.MouseClick += new System.Windows.Forms.MouseEventHandler(this.metroDgvFreeTargets_MouseClick);
            // 
            // metroLblUnassigned
            // 
            this.metroLblUnassigned.AutoSize = true;
            this.metroLblUnassigned.BackColor = System.Drawing.Color.Transparent;
            this.metroLblUnassigned.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLblUnassigned.ForeColor = System.Drawing.Color.White;
            this.metroLblUnassigned.Location = new System.Drawing.Point(15, 8);
            this.metroLblUnassigned.Name = "metroLblUnassigned";
            this.metroLblUnassigned.Size = new System.Drawing.Size(138, 19);
            this.metroLblUnassigned.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroLblUnassigned.TabIndex = 7;
            this.metroLblUnassigned.Text = "Unassigned Targets";
            this.metroLblUnassigned.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroLblUnassigned.UseCustomBackColor = true;
            this.metroLblUnassigned.UseCustomForeColor = true;
            // 
            // metroDgvRangeTargets
            // 
            this.metroDgvRangeTargets.AllowUserToAddRows = false;
            this.metroDgvRangeTargets.AllowUserToResizeRows = false;
            this.metroDgvRangeTargets.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroDgvRangeTargets.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroDgvRangeTargets.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroDgvRangeTargets.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroDgvRangeTargets.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.metroDgvRangeTargets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroDgvRangeTargets.DefaultCellStyle = dataGridViewCellStyle5;
            this.metroDgvRangeTargets.EnableHeadersVisualStyles = false;
            this.metroDgvRangeTargets.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroDgvRangeTargets.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroDgvRangeTargets.Location = new System.Drawing.Point(49, 46);
            this.metroDgvRangeTargets.Name = "metroDgvRangeTarget";
            this.metroDgvRangeTargets.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroDgvRangeTargets.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.metroDgvRangeTargets.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroDgvRangeTargets.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.metroDgvRangeTargets.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroDgvRangeTargets.Size = new System.Drawing.Size(273, 356);
            this.metroDgvRangeTargets.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroDgvRangeTargets.TabIndex = 15;
            this.metroDgvRangeTargets.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroDgvRangeTargets.MouseClick += new System.Windows.Forms.MouseEventHandler(this.metroDgvRangeTargets_MouseClick);
            // 
            // metroCmbbxRanges
            // 
            this.metroCmbbxRanges.ForeColor = System.Drawing.Color.White;
            this.metroCmbbxRanges.FormattingEnabled = true;
            this.metroCmbbxRanges.ItemHeight = 23;
            this.metroCmbbxRanges.Location = new System.Drawing.Point(120, 4);
            this.metroCmbbxRanges.Name = "metroCmbbxRanges";
            this.metroCmbbxRanges.Size = new System.Drawing.Size(121, 29);
            this.metroCmbbxRanges.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroCmbbxRanges.TabIndex = 13;
            this.metroCmbbxRanges.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroCmbbxRanges.UseCustomForeColor = true;
            this.metroCmbbxRanges.UseSelectable = true;
            this.metroCmbbxRanges.SelectedIndexChanged += new System.EventHandler(this.metroCmbbxRanges_SelectedIndexChanged);
            // 
            // metroLblRange
            // 
            this.metroLblRange.AutoSize = true;
            this.metroLblRange.BackColor = System.Drawing.Color.Transparent;
            this.metroLblRange.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLblRange.ForeColor = System.Drawing.Color.White;
            this.metroLblRange.Location = new System.Drawing.Point(33, 9);
            this.metroLblRange.Name = "metroLblRange";
            this.metroLblRange.Size = new System.Drawing.Size(55, 19);
            this.metroLblRange.TabIndex = 12;
            this.metroLblRange.Text = "Range:";
            this.metroLblRange.UseCustomBackColor = true;
            this.metroLblRange.UseCustomForeColor = true;
            // 
            // metroBtnRemoveAll
            // 
            this.metroBtnRemoveAll.Location = new System.Drawing.Point(6, 260);
            this.metroBtnRemoveAll.Name = "metroBtnRemoveAll";
            this.metroBtnRemoveAll.Size = new System.Drawing.Size(37, 23);
            this.metroBtnRemoveAll.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnRemoveAll.TabIndex = 11;
            this.metroBtnRemoveAll.Text = "<<";
            this.metroBtnRemoveAll.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnRemoveAll.UseSelectable = true;
            this.metroBtnRemoveAll.Click += new System.EventHandler(this.metroBtnRemoveAll_Click);
            // 
            // metroBtnRemoveFromGroup
            // 
            this.metroBtnRemoveFromGroup.Location = new System.Drawing.Point(6, 230);
            this.metroBtnRemoveFromGroup.Name = "metroBtnRemoveFromGroup";
            this.metroBtnRemoveFromGroup.Size = new System.Drawing.Size(37, 23);
            this.metroBtnRemoveFromGroup.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnRemoveFromGroup.TabIndex = 10;
            this.metroBtnRemoveFromGroup.Text = "<";
            this.metroBtnRemoveFromGroup.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnRemoveFromGroup.UseSelectable = true;
            this.metroBtnRemoveFromGroup.Click += new System.EventHandler(this.metroBtnRemoveFromGroup_Click);
            // 
            // metroBtnAddAll
            // 
            this.metroBtnAddAll.Location = new System.Drawing.Point(6, 120);
            this.metroBtnAddAll.Name = "metroBtnAddAll";
            this.metroBtnAddAll.Size = new System.Drawing.Size(37, 23);
            this.metroBtnAddAll.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnAddAll.TabIndex = 9;
            this.metroBtnAddAll.Text = ">>";
            this.metroBtnAddAll.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnAddAll.UseSelectable = true;
            this.metroBtnAddAll.Click += new System.EventHandler(this.metroBtnAddAll_Click);
            // 
            // metroBtnAddToGroup
            // 
            this.metroBtnAddToGroup.Location = new System.Drawing.Point(6, 91);
            this.metroBtnAddToGroup.Name = "metroBtnAddToGroup";
            this.metroBtnAddToGroup.Size = new System.Drawing.Size(37, 23);
            this.metroBtnAddToGroup.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnAddToGroup.TabIndex = 8;
            this.metroBtnAddToGroup.Text = ">";
            this.metroBtnAddToGroup.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnAddToGroup.UseSelectable = true;
            this.metroBtnAddToGroup.Click += new System.EventHandler(this.metroBtnAddToGroup_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // metroContextMenuTarget
            // 
            this.metroContextMenuTarget.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.interrogateToolStripMenuItem,
            this.modifyHitSettingsToolStripMenuItem,
            this.removeToolStripMenuItem});
            this.metroContextMenuTarget.Name = "metroContextMenuTarget";
            this.metroContextMenuTarget.Size = new System.Drawing.Size(181, 92);
            this.metroContextMenuTarget.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroContextMenuTarget.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroContextMenuTarget.UseCustomBackColor = true;
            this.metroContextMenuTarget.UseCustomForeColor = true;
            this.metroContextMenuTarget.UseStyleColors = true;
            // 
            // interrogateToolStripMenuItem
            // 
            this.interrogateToolStripMenuItem.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.interrogateToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.interrogateToolStripMenuItem.Name = "interrogateToolStripMenuItem";
            this.interrogateToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.interrogateToolStripMenuItem.Text = "Interrogate";
            this.interrogateToolStripMenuItem.Click += new System.EventHandler(this.interrogateToolStripMenuItem_Click);
            // 
            // modifyHitSettingsToolStripMenuItem
            // 
            this.modifyHitSettingsToolStripMenuItem.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.modifyHitSettingsToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.modifyHitSettingsToolStripMenuItem.Name = "modifyHitSettingsToolStripMenuItem";
            this.modifyHitSettingsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.modifyHitSettingsToolStripMenuItem.Text = "Modify Hit Settings";
            this.modifyHitSettingsToolStripMenuItem.Click += new System.EventHandler(this.modifyHitSettingsToolStripMenuItem_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.removeToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // ucTargetConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitTargetMain);
            this.Name = "ucTargetConfig";
            this.Size = new System.Drawing.Size(704, 555);
            this.splitTargetMain.Panel1.ResumeLayout(false);
            this.splitTargetMain.Panel1.PerformLayout();
            this.splitTargetMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitTargetMain)).EndInit();
            this.splitTargetMain.ResumeLayout(false);
            this.splitTargetAlloc.Panel1.ResumeLayout(false);
            this.splitTargetAlloc.Panel1.PerformLayout();
            this.splitTargetAlloc.Panel2.ResumeLayout(false);
            this.splitTargetAlloc.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitTargetAlloc)).EndInit();
            this.splitTargetAlloc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroDgvFreeTargets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroDgvRangeTargets)).EndInit();
            this.metroContextMenuTarget.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
