namespace GARVATRA.Panels
{
    partial class ucRangeProgram
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerProgram = new System.Windows.Forms.SplitContainer();
            this.lblTitle = new System.Windows.Forms.Label();
            this.cmbbxProgram = new MetroFramework.Controls.MetroComboBox();
            this.metroDgvProgram = new MetroFramework.Controls.MetroGrid();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerProgram)).BeginInit();
            this.splitContainerProgram.Panel1.SuspendLayout();
            this.splitContainerProgram.Panel2.SuspendLayout();
            this.splitContainerProgram.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroDgvProgram)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerProgram
            // 
            this.splitContainerProgram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerProgram.Name = "splitContainerProgram";
            this.splitContainerProgram.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerProgram.Panel1
            // 
            this.splitContainerProgram.Panel1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitContainerProgram.Panel1.Controls.Add(this.lblTitle);
            this.splitContainerProgram.Panel1.Controls.Add(this.cmbbxProgram);
            // 
            // splitContainerProgram.Panel2
            // 
            this.splitContainerProgram.Panel2.Controls.Add(this.metroDgvProgram);
            this.splitContainerProgram.Size = new System.Drawing.Size(1083, 619);
            this.splitContainerProgram.SplitterDistance = 160;
            this.splitContainerProgram.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(14, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TabIndex = 0;
            // 
            // cmbbxProgram
            // 
            this.cmbbxProgram.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbxProgram.FormattingEnabled = true;
            this.cmbbxProgram.ItemHeight = 23;
            this.cmbbxProgram.Location = new System.Drawing.Point(18, 44);
            this.cmbbxProgram.Name = "cmbbxProgram";
            this.cmbbxProgram.Size = new System.Drawing.Size(180, 29);
            this.cmbbxProgram.Style = MetroFramework.MetroColorStyle.Orange;
            this.cmbbxProgram.TabIndex = 1;
            this.cmbbxProgram.Theme = MetroFramework.MetroThemeStyle.Light;
            this.cmbbxProgram.UseSelectable = true;
            this.cmbbxProgram.SelectedIndexChanged += new System.EventHandler(this.cmbbxProgram_SelectedIndexChanged);
            // 
            // metroDgvProgram
            // 
            this.metroDgvProgram.AllowUserToAddRows = false;
            this.metroDgvProgram.AllowUserToDeleteRows = false;
            this.metroDgvProgram.AllowUserToResizeRows = false;
            this.metroDgvProgram.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.metroDgvProgram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroDgvProgram.Name = "metroDgvProgram";
            this.metroDgvProgram.ReadOnly = true;
            this.metroDgvProgram.RowHeadersWidth = 62;
            this.metroDgvProgram.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.metroDgvProgram.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroDgvProgram.TabIndex = 0;
            this.metroDgvProgram.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // ucRangeProgram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerProgram);
            this.Name = "ucRangeProgram";
            this.Size = new System.Drawing.Size(1083, 619);
            this.splitContainerProgram.Panel1.ResumeLayout(false);
            this.splitContainerProgram.Panel1.PerformLayout();
            this.splitContainerProgram.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerProgram)).EndInit();
            this.splitContainerProgram.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroDgvProgram)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainerProgram;
        private System.Windows.Forms.Label lblTitle;
        public MetroFramework.Controls.MetroComboBox cmbbxProgram;
        private MetroFramework.Controls.MetroGrid metroDgvProgram;
    }
}
