namespace GARVATRA.Panels
{
    partial class ucSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private MetroFramework.Controls.MetroTile metroTilePTX;
        private MetroFramework.Controls.MetroTile metroTilePT;
        private MetroFramework.Controls.MetroTile metroTileUSB;
        private System.Windows.Forms.Label lblTitle;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucSettings));
            this.metroTilePTX = new MetroFramework.Controls.MetroTile();
            this.metroTilePT = new MetroFramework.Controls.MetroTile();
            this.metroTileUSB = new MetroFramework.Controls.MetroTile();
            this.lblTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // metroTilePTX
            // 
            this.metroTilePTX.ActiveControl = null;
            this.metroTilePTX.BackColor = System.Drawing.Color.White;
            this.metroTilePTX.Location = new System.Drawing.Point(43, 85);
            this.metroTilePTX.Name = "metroTilePTX";
            this.metroTilePTX.Size = new System.Drawing.Size(200, 200);
            this.metroTilePTX.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroTilePTX.TabIndex = 18;
            this.metroTilePTX.Text = "PTX Handheld";
            this.metroTilePTX.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroTilePTX.TileImage = ((System.Drawing.Image)(resources.GetObject("metroTilePTX.TileImage")));
            this.metroTilePTX.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroTilePTX.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.metroTilePTX.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.metroTilePTX.UseSelectable = true;
            this.metroTilePTX.UseTileImage = true;
            this.metroTilePTX.Click += new System.EventHandler(this.metroTilePTX_Click);
            // 
            // metroTilePT
            // 
            this.metroTilePT.ActiveControl = null;
            this.metroTilePT.BackColor = System.Drawing.Color.White;
            this.metroTilePT.Location = new System.Drawing.Point(249, 85);
            this.metroTilePT.Name = "metroTilePT";
            this.metroTilePT.Size = new System.Drawing.Size(200, 200);
            this.metroTilePT.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroTilePT.TabIndex = 19;
            this.metroTilePT.Text = "PT Series Target";
            this.metroTilePT.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroTilePT.TileImage = ((System.Drawing.Image)(resources.GetObject("metroTilePT.TileImage")));
            this.metroTilePT.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroTilePT.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.metroTilePT.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.metroTilePT.UseSelectable = true;
            this.metroTilePT.UseTileImage = true;
            this.metroTilePT.Click += new System.EventHandler(this.metroTilePT_Click);
            // 
            // metroTileUSB
            // 
            this.metroTileUSB.ActiveControl = null;
            this.metroTileUSB.BackColor = System.Drawing.Color.White;
            this.metroTileUSB.Location = new System.Drawing.Point(455, 85);
            this.metroTileUSB.Name = "metroTileUSB";
            this.metroTileUSB.Size = new System.Drawing.Size(200, 200);
            this.metroTileUSB.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroTileUSB.TabIndex = 20;
            this.metroTileUSB.Text = "USB/Bluetooth";
            this.metroTileUSB.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroTileUSB.TileImage = ((System.Drawing.Image)(resources.GetObject("metroTileUSB.TileImage")));
            this.metroTileUSB.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroTileUSB.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.metroTileUSB.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.metroTileUSB.UseSelectable = true;
            this.metroTileUSB.UseTileImage = true;
            this.metroTileUSB.Click += new System.EventHandler(this.metroTileUSB_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(39, 31);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(189, 21);
            this.lblTitle.TabIndex = 21;
            this.lblTitle.Text = "Configuration and Settings";
            // 
            // ucSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.metroTileUSB);
            this.Controls.Add(this.metroTilePT);
            this.Controls.Add(this.metroTilePTX);
            this.Name = "ucSettings";
            this.Size = new System.Drawing.Size(694, 415);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
