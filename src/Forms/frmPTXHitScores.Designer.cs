namespace GARVATRA.Forms
{
    partial class frmPTXHitScores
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
            this.metroDgvHitScores = new MetroFramework.Controls.MetroGrid();
            this.colTarget = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHits = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.metroBtnGet = new MetroFramework.Controls.MetroButton();
            this.metroBtnClose = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.metroDgvHitScores)).BeginInit();
            this.SuspendLayout();
            // 
            // metroDgvHitScores
            // 
            this.metroDgvHitScores.AllowUserToAddRows = false;
            this.metroDgvHitScores.AllowUserToDeleteRows = false;
            this.metroDgvHitScores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTarget,
            this.colHits});
            this.metroDgvHitScores.Location = new System.Drawing.Point(23, 70);
            this.metroDgvHitScores.Name = "metroDgvHitScores";
            this.metroDgvHitScores.ReadOnly = true;
            this.metroDgvHitScores.Size = new System.Drawing.Size(240, 260);
            this.metroDgvHitScores.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroDgvHitScores.TabIndex = 0;
            // 
            // colTarget
            // 
            this.colTarget.HeaderText = "Target";
            this.colTarget.Name = "colTarget";
            // 
            // colHits
            // 
            this.colHits.HeaderText = "Hits";
            this.colHits.Name = "colHits";
            // 
            // metroBtnGet
            // 
            this.metroBtnGet.Location = new System.Drawing.Point(280, 70);
            this.metroBtnGet.Name = "metroBtnGet";
            this.metroBtnGet.Size = new System.Drawing.Size(110, 35);
            this.metroBtnGet.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnGet.TabIndex = 1;
            this.metroBtnGet.Text = "Get";
            this.metroBtnGet.UseSelectable = true;
            this.metroBtnGet.Click += new System.EventHandler(this.metroBtnGet_Click);
            // 
            // metroBtnClose
            // 
            this.metroBtnClose.Location = new System.Drawing.Point(280, 295);
            this.metroBtnClose.Name = "metroBtnClose";
            this.metroBtnClose.Size = new System.Drawing.Size(110, 35);
            this.metroBtnClose.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnClose.TabIndex = 2;
            this.metroBtnClose.Text = "Done";
            this.metroBtnClose.UseSelectable = true;
            this.metroBtnClose.Click += new System.EventHandler(this.metroBtnClose_Click);
            // 
            // frmPTXHitScores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 350);
            this.ControlBox = false;
            this.Controls.Add(this.metroDgvHitScores);
            this.Controls.Add(this.metroBtnGet);
            this.Controls.Add(this.metroBtnClose);
            this.Name = "frmPTXHitScores";
            this.ShowInTaskbar = false;
            this.Style = MetroFramework.MetroColorStyle.Orange;
            this.Text = "PTX Hit Scores";
            ((System.ComponentModel.ISupportInitialize)(this.metroDgvHitScores)).EndInit();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroGrid metroDgvHitScores;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTarget;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHits;
        private MetroFramework.Controls.MetroButton metroBtnGet;
        private MetroFramework.Controls.MetroButton metroBtnClose;
    }
}
