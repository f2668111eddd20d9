/*
 * Builds a docked panel split horizontally into a dark upper strip holding a title label and a
 * lower area holding two tiles over a grid that fills it; the constructor runs InitializeComponent
 * before keeping the passed splitter panel in a field.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GARVATRA.Panels
{
    public class ucPrimary : UserControl
    {
        /// <summary>
        /// Splitter panel handed in by the caller, stored as given once the child controls exist.
        /// </summary>
        SplitterPanel panel2;
        public ucPrimary(SplitterPanel panel2)
        {
            InitializeComponent();
            this.panel2 = panel2;
        }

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
            // InitializeComponent creates no container here, so components stays null and the
            // child controls are released by base.Dispose.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPrimary));
            this.splitRangeMain = new System.Windows.Forms.SplitContainer();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnAddRng = new MetroFramework.Controls.MetroTile();
            this.metroTile1 = new MetroFramework.Controls.MetroTile();
            this.metrodgvRanges = new MetroFramework.Controls.MetroGrid();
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
            this.splitRangeMain.Name = "splitRangeMain";
            this.splitRangeMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitRangeMain.Panel1
            // 
            this.splitRangeMain.Panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.splitRangeMain.Panel1.Controls.Add(this.lblTitle);
            // 
            // splitRangeMain.Panel2
            // 
            this.splitRangeMain.Panel2.Controls.Add(this.btnAddRng);
            this.splitRangeMain.Panel2.Controls.Add(this.metroTile1);
            this.splitRangeMain.Panel2.Controls.Add(this.metrodgvRanges);
            this.splitRangeMain.Size = new System.Drawing.Size(769, 525);
            this.splitRangeMain.SplitterDistance = 94;
            this.splitRangeMain.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(14, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(74, 21);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "PRIDEVIO Main";
            // 
            // btnAddRng
            // 
            this.btnAddRng.ActiveControl = null;
            this.btnAddRng.BackColor = System.Drawing.Color.White;
            this.btnAddRng.Location = new System.Drawing.Point(237, 57);
            this.btnAddRng.Name = "btnAddRng";
            this.btnAddRng.PaintTileCount = false;
            this.btnAddRng.Size = new System.Drawing.Size(90, 90);
            this.btnAddRng.Style = MetroFramework.MetroColorStyle.Silver;
            this.btnAddRng.TabIndex = 14;
            this.btnAddRng.Text = "Add Ranges";
            this.btnAddRng.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.btnAddRng.TileImage = global::GARVATRA.Properties.Resources.RANGEPLUSCLR;
            this.btnAddRng.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddRng.UseSelectable = true;
            this.btnAddRng.UseTileImage = true;
            // 
            // metroTile1
            // 
            this.metroTile1.ActiveControl = null;
            this.metroTile1.BackColor = System.Drawing.Color.White;
            this.metroTile1.Location = new System.Drawing.Point(389, 44);
            this.metroTile1.Name = "metroTile1";
            this.metroTile1.PaintTileCount = false;
            this.metroTile1.Size = new System.Drawing.Size(90, 90);
            this.metroTile1.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroTile1.TabIndex = 15;
            this.metroTile1.Text = "Remove Ranges";
            this.metroTile1.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroTile1.TileImage = ((System.Drawing.Image)(resources.GetObject("metroTile1.TileImage")));
            this.metroTile1.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroTile1.UseSelectable = true;
            this.metroTile1.UseTileImage = true;
            // 
            // metrodgvRanges
            // 
            this.metrodgvRanges.AllowUserToAddRows = false;
            this.metrodgvRanges.AllowUserToDeleteRows = false;
            this.metrodgvRanges.AllowUserToResizeRows = false;
            this.metrodgvRanges.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.metrodgvRanges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metrodgvRanges.Location = new System.Drawing.Point(0, 0);
            this.metrodgvRanges.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metrodgvRanges.Style = MetroFramework.MetroColorStyle.Silver;
            this.metrodgvRanges.Name = "metrodgvRanges";
            this.metrodgvRanges.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.metrodgvRanges.Size = new System.Drawing.Size(769, 427);
            this.metrodgvRanges.TabIndex = 0;
            // 
            // ucPrimary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitRangeMain);
            this.Name = "ucPrimary";
            this.Size = new System.Drawing.Size(769, 525);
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
        private MetroFramework.Controls.MetroGrid metrodgvRanges;
        private MetroFramework.Controls.MetroTile metroTile1;
        private MetroFramework.Controls.MetroTile btnAddRng;
    }
}
