namespace GARVATRA.Panels
{
    partial class ucRangeLive
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucRangeLive));
            this.listviewTargets = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.contextPT61MenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmFriend = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEdge = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFoe = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDown = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerLive = new System.Windows.Forms.SplitContainer();
            this.metroLabelOdd = new MetroFramework.Controls.MetroLabel();
            this.metroLabelAll = new MetroFramework.Controls.MetroLabel();
            this.metroButtonOddDown = new MetroFramework.Controls.MetroButton();
            this.metroButtonOddFoe = new MetroFramework.Controls.MetroButton();
            this.metroButtonOddEdge = new MetroFramework.Controls.MetroButton();
            this.metroButtonOddFriend = new MetroFramework.Controls.MetroButton();
            this.metroLabelEven = new MetroFramework.Controls.MetroLabel();
            this.metroButtonEvenDown = new MetroFramework.Controls.MetroButton();
            this.metroButtonEvenFoe = new MetroFramework.Controls.MetroButton();
            this.metroButtonEvenEdge = new MetroFramework.Controls.MetroButton();
            this.metroButtonEvenFriend = new MetroFramework.Controls.MetroButton();
            this.metroBtnAllDown = new MetroFramework.Controls.MetroButton();
            this.metroBtnAllFoe = new MetroFramework.Controls.MetroButton();
            this.metroBtnAllEdge = new MetroFramework.Controls.MetroButton();
            this.metroBtnAllFriend = new MetroFramework.Controls.MetroButton();
            this.contextMoverMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.moveToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextPT61MenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLive)).BeginInit();
            this.splitContainerLive.Panel1.SuspendLayout();
            this.splitContainerLive.Panel2.SuspendLayout();
            this.splitContainerLive.SuspendLayout();
            this.contextMoverMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // listviewTargets
            // 
            this.listviewTargets.BackColor = System.Drawing.Color.Silver;
            this.listviewTargets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listviewTargets.HideSelection = false;
            this.listviewTargets.LargeImageList = this.imageList1;
            this.listviewTargets.Location = new System.Drawing.Point(0, 0);
            this.listviewTargets.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.listviewTargets.Name = "listviewTargets";
            this.listviewTargets.Size = new System.Drawing.Size(1083, 454);
            this.listviewTargets.SmallImageList = this.imageList1;
            this.listviewTargets.TabIndex = 0;
            this.listviewTargets.TileSize = new System.Drawing.Size(200, 200);
            this.listviewTargets.UseCompatibleStateImageBehavior = false;
            this.listviewTargets.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listviewTargets_MouseClick);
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
            // contextPT61MenuStrip
            // 
            this.contextPT61MenuStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextPT61MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFriend,
            this.tsmEdge,
            this.tsmFoe,
            this.tsmDown});
            this.contextPT61MenuStrip.Name = "contextMenuStrip1";
            this.contextPT61MenuStrip.Size = new System.Drawing.Size(134, 132);
            this.contextPT61MenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextPT61MenuStrip_ItemClicked);
            // 
            // tsmFriend
            // 
            this.tsmFriend.Name = "tsmFriend";
            this.tsmFriend.Size = new System.Drawing.Size(133, 32);
            this.tsmFriend.Text = "Friend";
            // 
            // tsmEdge
            // 
            this.tsmEdge.Name = "tsmEdge";
            this.tsmEdge.Size = new System.Drawing.Size(133, 32);
            this.tsmEdge.Text = "Edge";
            // 
            // tsmFoe
            // 
            this.tsmFoe.Name = "tsmFoe";
            this.tsmFoe.Size = new System.Drawing.Size(133, 32);
            this.tsmFoe.Text = "Foe";
            // 
            // tsmDown
            // 
            this.tsmDown.Name = "tsmDown";
            this.tsmDown.Size = new System.Drawing.Size(133, 32);
            this.tsmDown.Text = "Down";
            // 
            // splitContainerLive
            // 
            this.splitContainerLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerLive.Location = new System.Drawing.Point(0, 0);
            this.splitContainerLive.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.splitContainerLive.Name = "splitContainerLive";
            this.splitContainerLive.Orientation = System.Windows.Forms.Orientation.Horizontal;
            //
            // splitContainerLive.Panel1
            //
            this.splitContainerLive.Panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.splitContainerLive.Panel1.Controls.Add(this.metroLabelOdd);
            this.splitContainerLive.Panel1.Controls.Add(this.metroLabelAll);
            this.splitContainerLive.Panel1.Controls.Add(this.metroButtonOddDown);
            this.splitContainerLive.Panel1.Controls.Add(this.metroButtonOddFoe);
            this.splitContainerLive.Panel1.Controls.Add(this.metroButtonOddEdge);
            this.splitContainerLive.Panel1.Controls.Add(this.metroButtonOddFriend);
            this.splitContainerLive.Panel1.Controls.Add(this.metroLabelEven);
            this.splitContainerLive.Panel1.Controls.Add(this.metroButtonEvenDown);
            this.splitContainerLive.Panel1.Controls.Add(this.metroButtonEvenFoe);
            this.splitContainerLive.Panel1.Controls.Add(this.metroButtonEvenEdge);
            this.splitContainerLive.Panel1.Controls.Add(this.metroButtonEvenFriend);
            this.splitContainerLive.Panel1.Controls.Add(this.metroBtnAllDown);
            this.splitContainerLive.Panel1.Controls.Add(this.metroBtnAllFoe);
            this.splitContainerLive.Panel1.Controls.Add(this.metroBtnAllEdge);
            this.splitContainerLive.Panel1.Controls.Add(this.metroBtnAllFriend);
            //
            // splitContainerLive.Panel2
            //
            this.splitContainerLive.Panel2.Controls.Add(this.listviewTargets);
            this.splitContainerLive.Size = new System.Drawing.Size(1083, 619);
            this.splitContainerLive.SplitterDistance = 159;
            this.splitContainerLive.SplitterWidth = 6;
            this.splitContainerLive.TabIndex = 1;
            //
            // metroLabelOdd
            //
            this.metroLabelOdd.AutoSize = true;
            this.metroLabelOdd.BackColor = System.Drawing.Color.Transparent;
            this.metroLabelOdd.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabelOdd.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabelOdd.Location = new System.Drawing.Point(867, 10);
            this.metroLabelOdd.Name = "metroLabelOdd";
            this.metroLabelOdd.Size = new System.Drawing.Size(48, 25);
            this.metroLabelOdd.TabIndex = 20;
            this.metroLabelOdd.Text = "Odd";
            this.metroLabelOdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroLabelOdd.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroLabelOdd.UseCustomBackColor = true;
            //
            // metroLabelAll
            //
            this.metroLabelAll.AutoSize = true;
            this.metroLabelAll.BackColor = System.Drawing.Color.Transparent;
            this.metroLabelAll.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabelAll.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabelAll.ForeColor = System.Drawing.Color.DimGray;
            this.metroLabelAll.Location = new System.Drawing.Point(283, 10);
            this.metroLabelAll.Name = "metroLabelAll";
            this.metroLabelAll.Size = new System.Drawing.Size(35, 25);
            this.metroLabelAll.TabIndex = 19;
            this.metroLabelAll.Text = "All";
            this.metroLabelAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroLabelAll.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroLabelAll.UseCustomBackColor = true;
            //
            // metroButtonOddDown
            //
            this.metroButtonOddDown.Location = new System.Drawing.Point(906, 99);
            this.metroButtonOddDown.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.metroButtonOddDown.Name = "metroButtonOddDown";
            this.metroButtonOddDown.Size = new System.Drawing.Size(112, 35);
            this.metroButtonOddDown.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroButtonOddDown.TabIndex = 17;
            this.metroButtonOddDown.Text = "Down";
            this.metroButtonOddDown.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroButtonOddDown.UseSelectable = true;
            this.metroButtonOddDown.Click += new System.EventHandler(this.metroButtonOddDown_Click);
            //
            // metroButtonOddFoe
            //
            this.metroButtonOddFoe.Location = new System.Drawing.Point(906, 54);
            this.metroButtonOddFoe.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.metroButtonOddFoe.Name = "metroButtonOddFoe";
            this.metroButtonOddFoe.Size = new System.Drawing.Size(112, 35);
            this.metroButtonOddFoe.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroButtonOddFoe.TabIndex = 16;
            this.metroButtonOddFoe.Text = "Foe";
            this.metroButtonOddFoe.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroButtonOddFoe.UseSelectable = true;
            this.metroButtonOddFoe.Click += new System.EventHandler(this.metroButtonOddFoe_Click);
            //
            // metroButtonOddEdge
            //
            this.metroButtonOddEdge.Location = new System.Drawing.Point(786, 99);
            this.metroButtonOddEdge.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.metroButtonOddEdge.Name = "metroButtonOddEdge";
            this.metroButtonOddEdge.Size = new System.Drawing.Size(112, 35);
            this.metroButtonOddEdge.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroButtonOddEdge.TabIndex = 15;
            this.metroButtonOddEdge.Text = "Edge";
            this.metroButtonOddEdge.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroButtonOddEdge.UseSelectable = true;
            this.metroButtonOddEdge.Click += new System.EventHandler(this.metroButtonOddEdge_Click);
            //
            // metroButtonOddFriend
            //
            this.metroButtonOddFriend.Location = new System.Drawing.Point(786, 54);
            this.metroButtonOddFriend.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.metroButtonOddFriend.Name = "metroButtonOddFriend";
            this.metroButtonOddFriend.Size = new System.Drawing.Size(112, 35);
            this.metroButtonOddFriend.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroButtonOddFriend.TabIndex = 14;
            this.metroButtonOddFriend.Text = "Friend";
            this.metroButtonOddFriend.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroButtonOddFriend.UseSelectable = true;
            this.metroButtonOddFriend.Click += new System.EventHandler(this.metroButtonOddFriend_Click);
            //
            // metroLabelEven
            //
            this.metroLabelEven.AutoSize = true;
            this.metroLabelEven.BackColor = System.Drawing.Color.Transparent;
            this.metroLabelEven.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabelEven.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabelEven.Location = new System.Drawing.Point(563, 10);
            this.metroLabelEven.Name = "metroLabelEven";
            this.metroLabelEven.Size = new System.Drawing.Size(53, 25);
            this.metroLabelEven.TabIndex = 13;
            this.metroLabelEven.Text = "Even";
            this.metroLabelEven.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroLabelEven.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroLabelEven.UseCustomBackColor = true;
            //
            // metroButtonEvenDown
            //
            this.metroButtonEvenDown.Location = new System.Drawing.Point(606, 99);
            this.metroButtonEvenDown.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.metroButtonEvenDown.Name = "metroButtonEvenDown";
            this.metroButtonEvenDown.Size = new System.Drawing.Size(112, 35);
            this.metroButtonEvenDown.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroButtonEvenDown.TabIndex = 12;
            this.metroButtonEvenDown.Text = "Down";
            this.metroButtonEvenDown.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroButtonEvenDown.UseSelectable = true;
            this.metroButtonEvenDown.Click += new System.EventHandler(this.metroButtonEvenDown_Click);
            //
            // metroButtonEvenFoe
            //
            this.metroButtonEvenFoe.Location = new System.Drawing.Point(606, 54);
            this.metroButtonEvenFoe.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.metroButtonEvenFoe.Name = "metroButtonEvenFoe";
            this.metroButtonEvenFoe.Size = new System.Drawing.Size(112, 35);
            this.metroButtonEvenFoe.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroButtonEvenFoe.TabIndex = 11;
            this.metroButtonEvenFoe.Text = "Foe";
            this.metroButtonEvenFoe.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroButtonEvenFoe.UseSelectable = true;
            this.metroButtonEvenFoe.Click += new System.EventHandler(this.metroButtonEvenFoe_Click);
            //
            // metroButtonEvenEdge
            //
            this.metroButtonEvenEdge.Location = new System.Drawing.Point(486, 99);
            this.metroButtonEvenEdge.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.metroButtonEvenEdge.Name = "metroButtonEvenEdge";
            this.metroButtonEvenEdge.Size = new System.Drawing.Size(112, 35);
            this.metroButtonEvenEdge.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroButtonEvenEdge.TabIndex = 10;
            this.metroButtonEvenEdge.Text = "Edge";
            this.metroButtonEvenEdge.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroButtonEvenEdge.UseSelectable = true;
            this.metroButtonEvenEdge.Click += new System.EventHandler(this.metroButtonEvenEdge_Click);
            //
            // metroButtonEvenFriend
            //
            this.metroButtonEvenFriend.Location = new System.Drawing.Point(486, 54);
            this.metroButtonEvenFriend.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.metroButtonEvenFriend.Name = "metroButtonEvenFriend";
            this.metroButtonEvenFriend.Size = new System.Drawing.Size(112, 35);
            this.metroButtonEvenFriend.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroButtonEvenFriend.TabIndex = 9;
            this.metroButtonEvenFriend.Text = "Friend";
            this.metroButtonEvenFriend.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroButtonEvenFriend.UseSelectable = true;
            this.metroButtonEvenFriend.Click += new System.EventHandler(this.metroButtonEvenFriend_Click);
            //
            // metroBtnAllDown
            //
            this.metroBtnAllDown.Location = new System.Drawing.Point(318, 99);
            this.metroBtnAllDown.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.metroBtnAllDown.Name = "metroBtnAllDown";
            this.metroBtnAllDown.Size = new System.Drawing.Size(112, 35);
            this.metroBtnAllDown.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnAllDown.TabIndex = 7;
            this.metroBtnAllDown.Text = "Down";
            this.metroBtnAllDown.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnAllDown.UseSelectable = true;
            this.metroBtnAllDown.Click += new System.EventHandler(this.metroBtnDown_Click);
            //
            // metroBtnAllFoe
            //
            this.metroBtnAllFoe.Location = new System.Drawing.Point(318, 54);
            this.metroBtnAllFoe.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.metroBtnAllFoe.Name = "metroBtnAllFoe";
            this.metroBtnAllFoe.Size = new System.Drawing.Size(112, 35);
            this.metroBtnAllFoe.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnAllFoe.TabIndex = 6;
            this.metroBtnAllFoe.Text = "Foe";
            this.metroBtnAllFoe.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnAllFoe.UseSelectable = true;
            this.metroBtnAllFoe.Click += new System.EventHandler(this.metroBtnFoe_Click);
            //
            // metroBtnAllEdge
            //
            this.metroBtnAllEdge.Location = new System.Drawing.Point(198, 99);
            this.metroBtnAllEdge.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.metroBtnAllEdge.Name = "metroBtnAllEdge";
            this.metroBtnAllEdge.Size = new System.Drawing.Size(112, 35);
            this.metroBtnAllEdge.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnAllEdge.TabIndex = 5;
            this.metroBtnAllEdge.Text = "Edge";
            this.metroBtnAllEdge.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnAllEdge.UseSelectable = true;
            this.metroBtnAllEdge.Click += new System.EventHandler(this.metroBtnEdge_Click);
            //
            // metroBtnAllFriend
            //
            this.metroBtnAllFriend.Location = new System.Drawing.Point(198, 54);
            this.metroBtnAllFriend.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.metroBtnAllFriend.Name = "metroBtnAllFriend";
            this.metroBtnAllFriend.Size = new System.Drawing.Size(112, 35);
            this.metroBtnAllFriend.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnAllFriend.TabIndex = 4;
            this.metroBtnAllFriend.Text = "Friend";
            this.metroBtnAllFriend.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnAllFriend.UseSelectable = true;
            this.metroBtnAllFriend.Click += new System.EventHandler(this.metroBtnFriend_Click);
            // 
            // contextMoverMenuStrip
            // 
            this.contextMoverMenuStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMoverMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.moveToolStripMenuItem1});
            this.contextMoverMenuStrip.Name = "contextMoverMenuStrip";
            this.contextMoverMenuStrip.Size = new System.Drawing.Size(130, 36);
            this.contextMoverMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMoverMenuStrip_ItemClicked);
            // 
            // moveToolStripMenuItem1
            // 
            this.moveToolStripMenuItem1.Name = "moveToolStripMenuItem1";
            this.moveToolStripMenuItem1.Size = new System.Drawing.Size(129, 32);
            this.moveToolStripMenuItem1.Text = "Move";
            // 
            // ucRangeLive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerLive);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ucRangeLive";
            this.Size = new System.Drawing.Size(1083, 619);
            this.contextPT61MenuStrip.ResumeLayout(false);
            this.splitContainerLive.Panel1.ResumeLayout(false);
            this.splitContainerLive.Panel1.PerformLayout();
            this.splitContainerLive.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLive)).EndInit();
            this.splitContainerLive.ResumeLayout(false);
            this.contextMoverMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.SplitContainer splitContainerLive;
        private System.Windows.Forms.ContextMenuStrip contextPT61MenuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsmFriend;
        private System.Windows.Forms.ToolStripMenuItem tsmEdge;
        private System.Windows.Forms.ToolStripMenuItem tsmFoe;
        private System.Windows.Forms.ToolStripMenuItem tsmDown;
        private System.Windows.Forms.ContextMenuStrip contextMoverMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem moveToolStripMenuItem1;
        public System.Windows.Forms.ListView listviewTargets;
        private MetroFramework.Controls.MetroButton metroBtnAllDown;
        private MetroFramework.Controls.MetroButton metroBtnAllFoe;
        private MetroFramework.Controls.MetroButton metroBtnAllEdge;
        private MetroFramework.Controls.MetroButton metroBtnAllFriend;

        private MetroFramework.Controls.MetroButton metroButtonOddDown;
        private MetroFramework.Controls.MetroButton metroButtonOddFoe;
        private MetroFramework.Controls.MetroButton metroButtonOddEdge;
        private MetroFramework.Controls.MetroButton metroButtonOddFriend;
        private MetroFramework.Controls.MetroLabel metroLabelEven;
        private MetroFramework.Controls.MetroButton metroButtonEvenDown;
        private MetroFramework.Controls.MetroButton metroButtonEvenFoe;
        private MetroFramework.Controls.MetroButton metroButtonEvenEdge;
        private MetroFramework.Controls.MetroButton metroButtonEvenFriend;
        private MetroFramework.Controls.MetroLabel metroLabelOdd;
        private MetroFramework.Controls.MetroLabel metroLabelAll;
    }
}
