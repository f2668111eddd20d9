/*
 * Lists the ranges held by Program.system by name. On OK, it brings the main form's range-program
 * panels for the chosen range to the front, then hides itself.
 */
using System;
using System.Windows.Forms;
using GARVATRA.Panels;

namespace GARVATRA.Forms
{
    public class frmChangeRange : MetroFramework.Forms.MetroForm
    {
        public frmChangeRange()
        {
            InitializeComponent();
            // The list is built once per form instance from Program.system.ranges, so ranges added
            // later appear only in a new form.
            metroCmbbxRanges.Items.Clear();
                        
            foreach(clsRange r in Program.system.ranges)
            {
                this.metroCmbbxRanges.Items.Add(r.GetName());
            }

            if (this.metroCmbbxRanges.Items.Count > 0) this.metroCmbbxRanges.SelectedIndex = 0;
        }

        private System.ComponentModel.IContainer components;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroComboBox metroCmbbxRanges;
        private MetroFramework.Controls.MetroButton metroButtonOk;

        private void metroButtonOk_Click(object sender, EventArgs e)
        {
            string rangeName = Convert.ToString(metroCmbbxRanges.SelectedItem);

            foreach (ucRangeProgram rp in Program.main_form.listRangeProgramPanels)
            {
                // Matching is by range name, and each panel that matches is raised in turn.
                if(rp.GetRange() == rangeName)
                {
                    rp.BringToFront();
                }
            }
            Hide();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChangeRange));
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroCmbbxRanges = new MetroFramework.Controls.MetroComboBox();
            this.metroButtonOk = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel1.Location = new System.Drawing.Point(16, 80);
            this.metroLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(380, 19);
            this.metroLabel1.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroLabel1.TabIndex = 0;
            this.metroLabel1.Text = "Please select the range that you wish to create programs for:";
            this.metroLabel1.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // metroCmbbxRanges
            // 
            this.metroCmbbxRanges.FormattingEnabled = true;
            this.metroCmbbxRanges.ItemHeight = 23;
            this.metroCmbbxRanges.Location = new System.Drawing.Point(612, 72);
            this.metroCmbbxRanges.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.metroCmbbxRanges.Name = "metroCmbbxRanges";
            this.metroCmbbxRanges.Size = new System.Drawing.Size(180, 29);
            this.metroCmbbxRanges.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroCmbbxRanges.TabIndex = 1;
            this.metroCmbbxRanges.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroCmbbxRanges.UseSelectable = true;
            // 
            // metroButtonOk
            // 
            this.metroButtonOk.Location = new System.Drawing.Point(612, 132);
            this.metroButtonOk.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.metroButtonOk.Name = "metroButtonOk";
            this.metroButtonOk.Size = new System.Drawing.Size(182, 45);
            this.metroButtonOk.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroButtonOk.TabIndex = 2;
            this.metroButtonOk.Text = "Ok";
            this.metroButtonOk.UseSelectable = true;
            this.metroButtonOk.Click += new System.EventHandler(this.metroButtonOk_Click);
            // 
            // frmChangeRange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 209);
            this.ControlBox = false;
            this.Controls.Add(this.metroButtonOk);
            this.Controls.Add(this.metroCmbbxRanges);
            this.Controls.Add(this.metroLabel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximumSize = new System.Drawing.Size(816, 342);
            this.MinimumSize = new System.Drawing.Size(816, 171);
            this.Name = "frmChangeRange";
            this.Padding = new System.Windows.Forms.Padding(30, 92, 30, 31);
            this.Style = MetroFramework.MetroColorStyle.Orange;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
