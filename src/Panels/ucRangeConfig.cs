/*
 * Shows the system's ranges in a grid where the user picks each range's COM port, opens a reused
 * form to add a range, or removes the selected one. UpdateRanges rebuilds the rows from
 * Program.system, and UpdateCOMPorts must follow it to refill the port cells that the rebuild
 * clears. Any change to a port cell, whether made by the user or by UpdateCOMPorts, flows through
 * the CellValueChanged handler into the range and its targets.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARVATRA.Forms;
using System.IO.Ports;

namespace GARVATRA.Panels
{
    public class ucRangeConfig : UserControl
    {
        /// <summary>
        /// Created once in the constructor; every Add Ranges click shows this same instance.
        /// </summary>
        private frmAddRange frmAddRange;

        /// <summary>
        /// Column Name keys; cells are looked up with these strings, so renaming one here changes
        /// which column each lookup hits.
        /// </summary>
        private const string COL_RANGE_NAME = "colRangeName";
        private const string COL_PROGRAM = "colProgram";
        private const string COL_LIVE = "colLive";
        private const string COL_ROWS = "colRows";
        private const string COL_COLUMNS = "colColumns";
        private const string COL_COMPORT = "colCOMPort";

        private const string STR_RANGE_NAME = "Range Name";
        private const string STR_PROGRAM = "Program";
        private const string STR_LIVE = "Live";
        private const string STR_ROWS = "Rows";
        private const string STR_COLUMNS = "Columns";
        private const string STR_COMPORT = "COM Port";
        /// <summary>
        /// Position of the COM port dropdown, which is added without a Name and so is addressed by
        /// index; set once in the constructor.
        /// </summary>
        private int COL_COMPORT_INT;

        public ucRangeConfig(Control parent)
        {
            InitializeComponent();
            this.Parent = parent;
            this.Dock = DockStyle.Fill;

            frmAddRange = new frmAddRange();

            DataGridViewCheckBoxColumn programColumn = new DataGridViewCheckBoxColumn();
            DataGridViewCheckBoxColumn liveColumn = new DataGridViewCheckBoxColumn();
            DataGridViewComboBoxColumn comboboxColumn = new DataGridViewComboBoxColumn();

            // Both checkbox columns stay hidden, yet UpdateRanges still writes the program and
            // live flags into them.
            programColumn.Visible = false;
            liveColumn.Visible = false;

            comboboxColumn.HeaderText = STR_COMPORT;
            // Items are filled only here, so the dropdown offers the ports that were present when
            // the panel was built.
            foreach (String s in SerialPort.GetPortNames())
            {
                comboboxColumn.Items.Add(s);
            }

            // With exactly one range and COM3 present, that range gets the COM3 target interface
            // without the user choosing it; with zero or several ranges nothing is assigned.
            if(Program.system.ranges.Count == 1)
            {
                if (comboboxColumn.Items.Contains("COM3"))
                {
                    // The grid has no rows yet, so the one range is taken from the system.
                    Program.system.ranges[0].COMport = Program.system.GetCOMIF("COM3", COM_PORT_TYPE.TARGET);
                }
            }

            programColumn.Name = COL_PROGRAM;
            liveColumn.Name = COL_LIVE;
            programColumn.HeaderText = "Program Mode";
            liveColumn.HeaderText = "Live Mode";

            // Add order fixes the positions: name 0, program 1, live 2, columns 3 and the dropdown
            // 4.
            this.metrodgvRanges.Columns.Add(COL_RANGE_NAME, STR_RANGE_NAME);
            this.metrodgvRanges.Columns.Add(programColumn);
            this.metrodgvRanges.Columns.Add(liveColumn);
            this.metrodgvRanges.Columns.Add(COL_COLUMNS, STR_COLUMNS);
            this.metrodgvRanges.Columns.Add(comboboxColumn);

            // Five columns have been added at this point, so this is 4, the index of the dropdown
            // added last.
            COL_COMPORT_INT = metrodgvRanges.Columns.Count - 1;

            this.metrodgvRanges.Columns[COL_COLUMNS].Visible = false;
        }

        #region Button Click Functions

        /// <summary>
        /// Opens add range form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddRng_Click(object sender, EventArgs e)
        {
            frmAddRange.Show();
        }
        #endregion

        #region Range Config Function
        /// <summary>
        /// Update grid with any new ranges from Range class that have been added
        /// </summary>
        public void UpdateRanges()
        {
           List<string> ranges = Program.system.GetRangeNames();

            // Clearing first means the duplicate scan below only sees rows added earlier in this
            // call, so a name listed twice yields one row; it also drops every COM port value.
            metrodgvRanges.Rows.Clear();

            foreach (string name in ranges)
            {
                bool matchFound = false;

                for (int i = 0; i < metrodgvRanges.Rows.Count; ++i)
                {
                    if (name == metrodgvRanges.Rows[i].Cells[COL_RANGE_NAME].Value.ToString())
                    {
                        matchFound = true;
                        break;
                    }
                }

                if (!matchFound)
                {
                    metrodgvRanges.Rows.Add();
                    // The name is written before the flags because each programmatic write fires
                    // CellValueChanged, which reads the name; writes outside the dropdown column
                    // leave the range unchanged.
                    metrodgvRanges.Rows[metrodgvRanges.Rows.Count - 1].Cells[COL_RANGE_NAME].Value = name;

                    // False flags are not written, leaving the cell null, which the checkbox shows
                    // as unchecked.
                    if (Program.system.GetRangeByName(name).LiveMode)
                    {
                        metrodgvRanges.Rows[metrodgvRanges.Rows.Count - 1].Cells[COL_LIVE].Value = true;
                    }
                    if (Program.system.GetRangeByName(name).ProgramMode)
                    {
                        metrodgvRanges.Rows[metrodgvRanges.Rows.Count - 1].Cells[COL_PROGRAM].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// Selects each row's port from its range's COM interface, but only when GetPortNames still
        /// reports that name; otherwise the cell keeps its value. Run after UpdateRanges, whose row
        /// names it reads.
        /// </summary>
        public void UpdateCOMPorts()
        {
            foreach (DataGridViewRow row in metrodgvRanges.Rows)
            {
                string name = row.Cells[COL_RANGE_NAME].Value.ToString();

                clsRange range = Program.system.GetRangeByName(name);

                if (range.COMport != null && range.COMport.port != null)
                {
                    string port = range.COMport.port.PortName;

                    foreach (String s in SerialPort.GetPortNames())
                    {
                        if (s == port)
                        {
                            // This write raises CellValueChanged on the dropdown column, so the
                            // handler reassigns the COM interface of the range and its targets
                            // from the same port name.
                            row.Cells[COL_COMPORT_INT].Value = port;
                            break;
                        }
                    }
                }
            }
        }
        #endregion

        #region MetroGrid Functions

        /// <summary>
        /// A button to remove the selected range. Prompts user for confirmation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void metrobtnRemoveRange_Click(object sender, System.EventArgs e)
        {
            if (Program.system.ranges.Count != 0)
            {
                DialogResult diagResult = MetroFramework.MetroMessageBox.Show(this, "Deleting this range will also delete all targets and programs associated with it. Are you sure you want to continue?",
                   "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (diagResult == DialogResult.Yes)
                {
                    try
                    {
                        // FullRowSelect makes a clicked cell select its row; if no row is
                        // selected, SelectedRows[0] throws and the catch logs the error without
                        // removing anything.
                        Program.system.RemoveRange(metrodgvRanges.SelectedRows[0].Cells[COL_RANGE_NAME].Value.ToString());
                        Program.main_form.UpdateRanges();
                    }
                    catch (System.Exception exception)
                    {
                        Program.main_form.LogError(exception);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the cell change event inside the range config table
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void metrodgvRanges_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            int selectedRow = e.RowIndex;
            String comPort = null;
            String name = metrodgvRanges.Rows[selectedRow].Cells[COL_RANGE_NAME].Value.ToString();

            // An empty port cell leaves comPort null, and that null is passed on to GetCOMIF.
            if (metrodgvRanges.Rows[selectedRow].Cells[COL_COMPORT_INT].Value != null)
            {
                comPort = metrodgvRanges.Rows[selectedRow].Cells[COL_COMPORT_INT].Value.ToString();
            }

            // Only the dropdown column changes the model; a user's combo choice arrives here once
            // the edit is committed, usually when the cell loses focus.
            if (e.ColumnIndex == COL_COMPORT_INT)
            {
                Program.system.GetRangeByName(name).COMport = Program.system.GetCOMIF(comPort, COM_PORT_TYPE.TARGET);

                // Each target of the range is given the interface for the same port, so the
                // targets follow the range's choice.
                foreach (clsTarget target in Program.system.GetRangeByName(name).GetTargets())
                {
                    target.SetCOMPort(Program.system.GetCOMIF(comPort, COM_PORT_TYPE.TARGET));
                }
            }
        }

        #endregion

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds imageList1, so disposing it also releases the loaded images.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucRangeConfig));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitRangeMain = new System.Windows.Forms.SplitContainer();
            this.metrobtnRemoveRange = new MetroFramework.Controls.MetroTile();
            this.btnAddRng = new MetroFramework.Controls.MetroTile();
            this.lblTitle = new System.Windows.Forms.Label();
            this.metrodgvRanges = new MetroFramework.Controls.MetroGrid();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitRangeMain)).BeginInit();
            this.splitRangeMain.Panel1.SuspendLayout();
            this.splitRangeMain.Panel2.SuspendLayout();
            this.splitRangeMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metrodgvRanges)).BeginInit();
            this.SuspendLayout();
            // 
            // splitRangeMain
            // 
            this.splitRangeMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitRangeMain.Location = new System.Drawing.Point(0, 0);
            this.splitRangeMain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.splitRangeMain.Name = "splitRangeMain";
            this.splitRangeMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitRangeMain.Panel1
            // 
            this.splitRangeMain.Panel1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitRangeMain.Panel1.Controls.Add(this.metrobtnRemoveRange);
            this.splitRangeMain.Panel1.Controls.Add(this.btnAddRng);
            this.splitRangeMain.Panel1.Controls.Add(this.lblTitle);
            // 
            // splitRangeMain.Panel2
            // 
            this.splitRangeMain.Panel2.Controls.Add(this.metrodgvRanges);
            this.splitRangeMain.Size = new System.Drawing.Size(1154, 808);
            this.splitRangeMain.SplitterDistance = 144;
            this.splitRangeMain.SplitterWidth = 6;
            this.splitRangeMain.TabIndex = 1;
            // 
            // metrobtnRemoveRange
            // 
            this.metrobtnRemoveRange.ActiveControl = null;
            this.metrobtnRemoveRange.BackColor = System.Drawing.Color.White;
            this.metrobtnRemoveRange.Location = new System.Drawing.Point(492, 5);
            this.metrobtnRemoveRange.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.metrobtnRemoveRange.Name = "metrobtnRemoveRange";
            this.metrobtnRemoveRange.PaintTileCount = false;
            this.metrobtnRemoveRange.Size = new System.Drawing.Size(135, 138);
            this.metrobtnRemoveRange.Style = MetroFramework.MetroColorStyle.Silver;
            this.metrobtnRemoveRange.TabIndex = 15;
            this.metrobtnRemoveRange.Text = "Remove Ranges";
            this.metrobtnRemoveRange.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metrobtnRemoveRange.TileImage = ((System.Drawing.Image)(resources.GetObject("metrobtnRemoveRange.TileImage")));
            this.metrobtnRemoveRange.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metrobtnRemoveRange.UseSelectable = true;
            this.metrobtnRemoveRange.UseTileImage = true;
            this.metrobtnRemoveRange.Click += new System.EventHandler(this.metrobtnRemoveRange_Click);
            // 
            // btnAddRng
            // 
            this.btnAddRng.ActiveControl = null;
            this.btnAddRng.BackColor = System.Drawing.Color.White;
            this.btnAddRng.Location = new System.Drawing.Point(332, 5);
            this.btnAddRng.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnAddRng.Name = "btnAddRng";
            this.btnAddRng.PaintTileCount = false;
            this.btnAddRng.Size = new System.Drawing.Size(135, 138);
            this.btnAddRng.Style = MetroFramework.MetroColorStyle.Silver;
            this.btnAddRng.TabIndex = 14;
            this.btnAddRng.Text = "Add Ranges";
            this.btnAddRng.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.btnAddRng.TileImage = global::GARVATRA.Properties.Resources.RANGEPLUSCLR;
            this.btnAddRng.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddRng.UseSelectable = true;
            this.btnAddRng.UseTileImage = true;
            this.btnAddRng.Click += new System.EventHandler(this.btnAddRng_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(21, 15);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(221, 32);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Range Configuration";
            // 
            // metrodgvRanges
            // 
            this.metrodgvRanges.AllowUserToAddRows = false;
            this.metrodgvRanges.AllowUserToDeleteRows = false;
            this.metrodgvRanges.AllowUserToResizeRows = false;
            this.metrodgvRanges.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metrodgvRanges.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metrodgvRanges.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metrodgvRanges.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(243, 119, 53);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(244, 133, 72);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metrodgvRanges.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.metrodgvRanges.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(244, 133, 72);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metrodgvRanges.DefaultCellStyle = dataGridViewCellStyle2;
            this.metrodgvRanges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metrodgvRanges.EnableHeadersVisualStyles = false;
            this.metrodgvRanges.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metrodgvRanges.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metrodgvRanges.Location = new System.Drawing.Point(0, 0);
            this.metrodgvRanges.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.metrodgvRanges.Name = "metrodgvRanges";
            this.metrodgvRanges.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(243, 119, 53);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(244, 133, 72);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metrodgvRanges.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.metrodgvRanges.RowHeadersWidth = 62;
            this.metrodgvRanges.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(243, 119, 53);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(244, 133, 72);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metrodgvRanges.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.metrodgvRanges.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.metrodgvRanges.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(243, 119, 53);
            this.metrodgvRanges.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metrodgvRanges.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.White;
            this.metrodgvRanges.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(244, 133, 72);
            this.metrodgvRanges.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            this.metrodgvRanges.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metrodgvRanges.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metrodgvRanges.Size = new System.Drawing.Size(1154, 658);
            this.metrodgvRanges.Style = MetroFramework.MetroColorStyle.Orange;
            this.metrodgvRanges.TabIndex = 0;
            this.metrodgvRanges.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metrodgvRanges.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.metrodgvRanges_CellValueChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.White;
            this.imageList1.Images.SetKeyName(0, "Target_Down.bmp");
            this.imageList1.Images.SetKeyName(1, "Target_Down.bmp");
            this.imageList1.Images.SetKeyName(2, "Target_Down_SM.bmp");
            this.imageList1.Images.SetKeyName(3, "Target_Edge.bmp");
            this.imageList1.Images.SetKeyName(4, "Target_Foe.bmp");
            this.imageList1.Images.SetKeyName(5, "Target_Foe_SM.bmp");
            this.imageList1.Images.SetKeyName(6, "Target_Friend_SM.bmp");
            this.imageList1.Images.SetKeyName(7, "TargetX1_Edge.bmp");
            this.imageList1.Images.SetKeyName(8, "TargetX1_Face.bmp");
            this.imageList1.Images.SetKeyName(9, "Mover_Left.bmp");
            this.imageList1.Images.SetKeyName(10, "Mover_Right.bmp");
            this.imageList1.Images.SetKeyName(11, "Mover_Stopped.bmp");
            // 
            // ucRangeConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitRangeMain);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ucRangeConfig";
            this.Size = new System.Drawing.Size(1154, 808);
            this.splitRangeMain.Panel1.ResumeLayout(false);
            this.splitRangeMain.Panel1.PerformLayout();
            this.splitRangeMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitRangeMain)).EndInit();
            this.splitRangeMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metrodgvRanges)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitRangeMain;
        private System.Windows.Forms.Label lblTitle;
        private MetroFramework.Controls.MetroTile metrobtnRemoveRange;
        private MetroFramework.Controls.MetroTile btnAddRng;
        private System.Windows.Forms.ImageList imageList1;
        private MetroFramework.Controls.MetroGrid metrodgvRanges;
    }
}
