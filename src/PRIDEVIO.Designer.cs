namespace GARVATRA
{
    partial class PRIDEVIO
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PRIDEVIO));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Home");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Ranges");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Target Config");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Log");
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.ManualMode = new MetroFramework.Controls.MetroTile();
            this.labelPrgCnt = new System.Windows.Forms.Label();
            this.btnHome = new MetroFramework.Controls.MetroTile();
            this.btnPrograms = new MetroFramework.Controls.MetroTile();
            this.label1 = new System.Windows.Forms.Label();
            this.btnTGT = new MetroFramework.Controls.MetroTile();
            this.btnRanges = new MetroFramework.Controls.MetroTile();
            this.treeMain = new System.Windows.Forms.TreeView();
            this.HelpTile = new MetroFramework.Controls.MetroTile();
            this.metroTileSaveAs = new MetroFramework.Controls.MetroTile();
            this.metroTileSettings = new MetroFramework.Controls.MetroTile();
            this.metroTileSave = new MetroFramework.Controls.MetroTile();
            this.metroTileOpen = new MetroFramework.Controls.MetroTile();
            this.metroTileViewLog = new MetroFramework.Controls.MetroTile();
            this.metroStyleManager1 = new MetroFramework.Components.MetroStyleManager(this.components);
            this.metroToolTip1 = new MetroFramework.Components.MetroToolTip();
            this.UserPasskey = new MetroFramework.Controls.MetroTextBox();
            this.metroTileHelp = new MetroFramework.Controls.MetroTile();
            this.LockScreen = new MetroFramework.Controls.MetroPanel();
            this.letterLabel = new MetroFramework.Controls.MetroLabel();
            this.WrongLabel = new MetroFramework.Controls.MetroLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.UnlockButton = new MetroFramework.Controls.MetroButton();
            this.LoadingBar = new MetroFramework.Controls.MetroProgressBar();
            this.pbGALVEFENLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager1)).BeginInit();
            this.LockScreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGALVEFENLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // splitMain
            // 
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Location = new System.Drawing.Point(30, 108);
            this.splitMain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.splitMain.Name = "splitMain";
            // 
            // splitMain.Panel1
            // 
            this.splitMain.Panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.splitMain.Panel1.Controls.Add(this.ManualMode);
            this.splitMain.Panel1.Controls.Add(this.labelPrgCnt);
            this.splitMain.Panel1.Controls.Add(this.btnHome);
            this.splitMain.Panel1.Controls.Add(this.btnPrograms);
            this.splitMain.Panel1.Controls.Add(this.label1);
            this.splitMain.Panel1.Controls.Add(this.btnTGT);
            this.splitMain.Panel1.Controls.Add(this.btnRanges);
            this.splitMain.Panel1.Controls.Add(this.treeMain);
            this.splitMain.Panel1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.splitMain.Panel1MinSize = 115;
            // 
            // splitMain.Panel2
            // 
            this.splitMain.Panel2.Controls.Add(this.HelpTile);
            this.splitMain.Panel2.Controls.Add(this.metroTileSaveAs);
            this.splitMain.Panel2.Controls.Add(this.metroTileSettings);
            this.splitMain.Panel2.Controls.Add(this.metroTileSave);
            this.splitMain.Panel2.Controls.Add(this.metroTileOpen);
            this.splitMain.Panel2.Controls.Add(this.metroTileViewLog);
            this.splitMain.Panel2.Padding = new System.Windows.Forms.Padding(0, 249, 0, 0);
            this.splitMain.Size = new System.Drawing.Size(1440, 961);
            this.splitMain.SplitterDistance = 181;
            this.splitMain.SplitterWidth = 6;
            this.splitMain.TabIndex = 1;
            // 
            // ManualMode
            // 
            this.ManualMode.ActiveControl = null;
            this.ManualMode.BackColor = System.Drawing.Color.White;
            this.ManualMode.Location = new System.Drawing.Point(12, 745);
            this.ManualMode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ManualMode.Name = "ManualMode";
            this.ManualMode.PaintTileCount = false;
            this.ManualMode.Size = new System.Drawing.Size(135, 139);
            this.ManualMode.Style = MetroFramework.MetroColorStyle.Silver;
            this.ManualMode.TabIndex = 20;
            this.ManualMode.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ManualMode.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.ManualMode.TileImage = global::GARVATRA.Properties.Resources.LIVE;
            this.ManualMode.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroToolTip1.SetToolTip(this.ManualMode, "Click here to manage targets.");
            this.ManualMode.UseSelectable = true;
            this.ManualMode.UseTileImage = true;
            this.ManualMode.Click += new System.EventHandler(this.ManualMode_Click);
            // 
            // labelPrgCnt
            // 
            this.labelPrgCnt.BackColor = System.Drawing.Color.Transparent;
            this.labelPrgCnt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrgCnt.ForeColor = System.Drawing.Color.Black;
            this.labelPrgCnt.Image = ((System.Drawing.Image)(resources.GetObject("labelPrgCnt.Image")));
            this.labelPrgCnt.Location = new System.Drawing.Point(125, 555);
            this.labelPrgCnt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPrgCnt.Name = "labelPrgCnt";
            this.labelPrgCnt.Size = new System.Drawing.Size(37, 39);
            this.labelPrgCnt.TabIndex = 19;
            this.labelPrgCnt.Text = "0";
            this.labelPrgCnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelPrgCnt.Visible = false;
            // 
            // btnHome
            // 
            this.btnHome.ActiveControl = null;
            this.btnHome.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(89)))), ((int)(((byte)(0)))));
            this.btnHome.Location = new System.Drawing.Point(12, 9);
            this.btnHome.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnHome.Name = "btnHome";
            this.btnHome.PaintTileCount = false;
            this.btnHome.Size = new System.Drawing.Size(156, 160);
            this.btnHome.Style = MetroFramework.MetroColorStyle.Silver;
            this.btnHome.TabIndex = 15;
            this.btnHome.Text = "Home";
            this.btnHome.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.btnHome.TileImage = ((System.Drawing.Image)(resources.GetObject("btnHome.TileImage")));
            this.btnHome.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroToolTip1.SetToolTip(this.btnHome, "Home screen.");
            this.btnHome.UseCustomBackColor = true;
            this.btnHome.UseSelectable = true;
            this.btnHome.UseTileImage = true;
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // btnPrograms
            // 
            this.btnPrograms.ActiveControl = null;
            this.btnPrograms.BackColor = System.Drawing.Color.Transparent;
            this.btnPrograms.Location = new System.Drawing.Point(12, 574);
            this.btnPrograms.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnPrograms.Name = "btnPrograms";
            this.btnPrograms.PaintTileCount = false;
            this.btnPrograms.Size = new System.Drawing.Size(135, 139);
            this.btnPrograms.Style = MetroFramework.MetroColorStyle.Silver;
            this.btnPrograms.TabIndex = 17;
            this.btnPrograms.Text = "Programs";
            this.btnPrograms.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.btnPrograms.TileImage = global::GARVATRA.Properties.Resources.STARPLAYOR;
            this.btnPrograms.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroToolTip1.SetToolTip(this.btnPrograms, "Click here to manage programs.");
            this.btnPrograms.UseSelectable = true;
            this.btnPrograms.UseTileImage = true;
            this.btnPrograms.Click += new System.EventHandler(this.btnPrograms_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
            this.label1.Location = new System.Drawing.Point(125, 232);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 39);
            this.label1.TabIndex = 16;
            this.label1.Text = "0";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Visible = false;
            // 
            // btnTGT
            // 
            this.btnTGT.ActiveControl = null;
            this.btnTGT.BackColor = System.Drawing.Color.White;
            this.btnTGT.Location = new System.Drawing.Point(12, 412);
            this.btnTGT.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnTGT.Name = "btnTGT";
            this.btnTGT.PaintTileCount = false;
            this.btnTGT.Size = new System.Drawing.Size(135, 139);
            this.btnTGT.Style = MetroFramework.MetroColorStyle.Silver;
            this.btnTGT.TabIndex = 15;
            this.btnTGT.Text = "Targets";
            this.btnTGT.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.btnTGT.TileImage = ((System.Drawing.Image)(resources.GetObject("btnTGT.TileImage")));
            this.btnTGT.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroToolTip1.SetToolTip(this.btnTGT, "Click here to manage targets.");
            this.btnTGT.UseSelectable = true;
            this.btnTGT.UseTileImage = true;
            this.btnTGT.Click += new System.EventHandler(this.btnTGT_Click);
            // 
            // btnRanges
            // 
            this.btnRanges.ActiveControl = null;
            this.btnRanges.BackColor = System.Drawing.Color.Transparent;
            this.btnRanges.Location = new System.Drawing.Point(12, 251);
            this.btnRanges.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnRanges.Name = "btnRanges";
            this.btnRanges.PaintTileCount = false;
            this.btnRanges.Size = new System.Drawing.Size(135, 139);
            this.btnRanges.Style = MetroFramework.MetroColorStyle.Silver;
            this.btnRanges.TabIndex = 14;
            this.btnRanges.Text = "Ranges";
            this.btnRanges.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.btnRanges.TileImage = ((System.Drawing.Image)(resources.GetObject("btnRanges.TileImage")));
            this.btnRanges.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroToolTip1.SetToolTip(this.btnRanges, "Click here to manage ranges.");
            this.btnRanges.UseSelectable = true;
            this.btnRanges.UseTileImage = true;
            this.btnRanges.Click += new System.EventHandler(this.btnRanges_Click);
            // 
            // treeMain
            // 
            this.treeMain.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.treeMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeMain.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeMain.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.treeMain.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.treeMain.Location = new System.Drawing.Point(0, 0);
            this.treeMain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.treeMain.MaximumSize = new System.Drawing.Size(170, 7690);
            this.treeMain.MinimumSize = new System.Drawing.Size(170, 724);
            this.treeMain.Name = "treeMain";
            treeNode1.Name = "Home";
            treeNode1.Text = "Home";
            treeNode2.Name = "nodeRanges";
            treeNode2.Text = "Ranges";
            treeNode3.Name = "nodeTargetConfig";
            treeNode3.Text = "Target Config";
            treeNode4.Name = "nodeLog";
            treeNode4.Text = "Log";
            this.treeMain.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4});
            this.treeMain.Size = new System.Drawing.Size(170, 961);
            this.treeMain.TabIndex = 0;
            this.treeMain.Visible = false;
            this.treeMain.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeMain_AfterSelect);
            // 
            // HelpTile
            // 
            this.HelpTile.ActiveControl = null;
            this.HelpTile.BackColor = System.Drawing.Color.White;
            this.HelpTile.Location = new System.Drawing.Point(1112, 14);
            this.HelpTile.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.HelpTile.Name = "HelpTile";
            this.HelpTile.Size = new System.Drawing.Size(135, 139);
            this.HelpTile.Style = MetroFramework.MetroColorStyle.Silver;
            this.HelpTile.TabIndex = 18;
            this.HelpTile.Text = "Help";
            this.HelpTile.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.HelpTile.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.HelpTile.TileImage = global::GARVATRA.Properties.Resources.HELP;
            this.HelpTile.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroToolTip1.SetToolTip(this.HelpTile, "Click here to configure controllers and targets.");
            this.HelpTile.UseSelectable = true;
            this.HelpTile.UseTileImage = true;
            this.HelpTile.Click += new System.EventHandler(this.HelpTile_Click);
            // 
            // metroTileSaveAs
            // 
            this.metroTileSaveAs.ActiveControl = null;
            this.metroTileSaveAs.BackColor = System.Drawing.Color.White;
            this.metroTileSaveAs.Location = new System.Drawing.Point(824, 14);
            this.metroTileSaveAs.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.metroTileSaveAs.Name = "metroTileSaveAs";
            this.metroTileSaveAs.PaintTileCount = false;
            this.metroTileSaveAs.Size = new System.Drawing.Size(135, 139);
            this.metroTileSaveAs.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroTileSaveAs.TabIndex = 17;
            this.metroTileSaveAs.Text = "Save As";
            this.metroTileSaveAs.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.metroTileSaveAs.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroTileSaveAs.TileImage = ((System.Drawing.Image)(resources.GetObject("metroTileSaveAs.TileImage")));
            this.metroTileSaveAs.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroToolTip1.SetToolTip(this.metroTileSaveAs, "Click here to save current program.");
            this.metroTileSaveAs.UseSelectable = true;
            this.metroTileSaveAs.UseTileImage = true;
            this.metroTileSaveAs.Click += new System.EventHandler(this.metroTileSaveAs_Click);
            // 
            // metroTileSettings
            // 
            this.metroTileSettings.ActiveControl = null;
            this.metroTileSettings.BackColor = System.Drawing.Color.White;
            this.metroTileSettings.Location = new System.Drawing.Point(968, 14);
            this.metroTileSettings.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.metroTileSettings.Name = "metroTileSettings";
            this.metroTileSettings.Size = new System.Drawing.Size(135, 139);
            this.metroTileSettings.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroTileSettings.TabIndex = 16;
            this.metroTileSettings.Text = "Settings";
            this.metroTileSettings.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.metroTileSettings.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroTileSettings.TileImage = ((System.Drawing.Image)(resources.GetObject("metroTileSettings.TileImage")));
            this.metroTileSettings.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroToolTip1.SetToolTip(this.metroTileSettings, "Click here to configure controllers and targets.");
            this.metroTileSettings.UseSelectable = true;
            this.metroTileSettings.UseTileImage = true;
            this.metroTileSettings.Click += new System.EventHandler(this.metroTileSettings_Click);
            // 
            // metroTileSave
            // 
            this.metroTileSave.ActiveControl = null;
            this.metroTileSave.BackColor = System.Drawing.Color.White;
            this.metroTileSave.Location = new System.Drawing.Point(680, 14);
            this.metroTileSave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.metroTileSave.Name = "metroTileSave";
            this.metroTileSave.PaintTileCount = false;
            this.metroTileSave.Size = new System.Drawing.Size(135, 139);
            this.metroTileSave.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroTileSave.TabIndex = 15;
            this.metroTileSave.Text = "Save";
            this.metroTileSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.metroTileSave.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroTileSave.TileImage = ((System.Drawing.Image)(resources.GetObject("metroTileSave.TileImage")));
            this.metroTileSave.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroToolTip1.SetToolTip(this.metroTileSave, "Click here to save current program.");
            this.metroTileSave.UseSelectable = true;
            this.metroTileSave.UseTileImage = true;
            this.metroTileSave.Click += new System.EventHandler(this.metroTileSave_Click);
            // 
            // metroTileOpen
            // 
            this.metroTileOpen.ActiveControl = null;
            this.metroTileOpen.BackColor = System.Drawing.Color.White;
            this.metroTileOpen.Location = new System.Drawing.Point(536, 14);
            this.metroTileOpen.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.metroTileOpen.Name = "metroTileOpen";
            this.metroTileOpen.Size = new System.Drawing.Size(135, 139);
            this.metroTileOpen.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroTileOpen.TabIndex = 13;
            this.metroTileOpen.Text = "Open";
            this.metroTileOpen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.metroTileOpen.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroTileOpen.TileImage = ((System.Drawing.Image)(resources.GetObject("metroTileOpen.TileImage")));
            this.metroTileOpen.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroToolTip1.SetToolTip(this.metroTileOpen, "Click here to open the existing programs.");
            this.metroTileOpen.UseSelectable = true;
            this.metroTileOpen.UseTileImage = true;
            this.metroTileOpen.Click += new System.EventHandler(this.metroTileOpen_Click);
            // 
            // metroTileViewLog
            // 
            this.metroTileViewLog.BackColor = System.Drawing.Color.White;
            this.metroTileViewLog.Location = new System.Drawing.Point(392, 14);
            this.metroTileViewLog.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.metroTileViewLog.Name = "metroTileViewLog";
            this.metroTileViewLog.Size = new System.Drawing.Size(135, 139);
            this.metroTileViewLog.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroTileViewLog.TabIndex = 19;
            this.metroTileViewLog.Text = "Log";
            this.metroTileViewLog.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.metroTileViewLog.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroToolTip1.SetToolTip(this.metroTileViewLog, "Click here to view the log.");
            this.metroTileViewLog.UseSelectable = true;
            this.metroTileViewLog.Click += new System.EventHandler(this.metroTileViewLog_Click);
            // 
            // metroStyleManager1
            // 
            this.metroStyleManager1.Owner = null;
            this.metroStyleManager1.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroStyleManager1.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // metroToolTip1
            // 
            this.metroToolTip1.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroToolTip1.StyleManager = null;
            this.metroToolTip1.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // UserPasskey
            // 
            this.UserPasskey.CustomButton.Image = null;
            this.UserPasskey.CustomButton.Location = new System.Drawing.Point(135, 1);
            this.UserPasskey.CustomButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.UserPasskey.CustomButton.Name = "";
            this.UserPasskey.CustomButton.Size = new System.Drawing.Size(33, 36);
            this.UserPasskey.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.UserPasskey.CustomButton.TabIndex = 1;
            this.UserPasskey.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.UserPasskey.CustomButton.UseSelectable = true;
            this.UserPasskey.CustomButton.Visible = false;
            this.UserPasskey.Lines = new string[0];
            this.UserPasskey.Location = new System.Drawing.Point(204, 272);
            this.UserPasskey.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.UserPasskey.MaxLength = 6;
            this.UserPasskey.Name = "UserPasskey";
            this.UserPasskey.PasswordChar = '●';
            this.UserPasskey.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.UserPasskey.SelectedText = "";
            this.UserPasskey.SelectionLength = 0;
            this.UserPasskey.SelectionStart = 0;
            this.UserPasskey.ShortcutsEnabled = true;
            this.UserPasskey.Size = new System.Drawing.Size(150, 31);
            this.UserPasskey.TabIndex = 4;
            this.UserPasskey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.UserPasskey.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroToolTip1.SetToolTip(this.UserPasskey, "Enter Passkey From GALVEFEN Packet");
            this.UserPasskey.UseSelectable = true;
            this.UserPasskey.UseSystemPasswordChar = true;
            this.UserPasskey.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.UserPasskey.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTileHelp
            // 
            this.metroTileHelp.ActiveControl = null;
            this.metroTileHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroTileHelp.BackColor = System.Drawing.Color.White;
            this.metroTileHelp.Location = new System.Drawing.Point(8522, 599);
            this.metroTileHelp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.metroTileHelp.Name = "metroTileHelp";
            this.metroTileHelp.Size = new System.Drawing.Size(135, 139);
            this.metroTileHelp.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroTileHelp.TabIndex = 17;
            this.metroTileHelp.Text = "Help";
            this.metroTileHelp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.metroTileHelp.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroTileHelp.TileImage = ((System.Drawing.Image)(resources.GetObject("metroTileHelp.TileImage")));
            this.metroTileHelp.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroToolTip1.SetToolTip(this.metroTileHelp, "Click here for manual and information.");
            this.metroTileHelp.UseSelectable = true;
            this.metroTileHelp.UseTileImage = true;
            this.metroTileHelp.Click += new System.EventHandler(this.metroTileHelp_Click);
            // 
            // LockScreen
            // 
            this.LockScreen.AutoSize = true;
            this.LockScreen.BackColor = System.Drawing.Color.Gray;
            this.LockScreen.Controls.Add(this.letterLabel);
            this.LockScreen.Controls.Add(this.WrongLabel);
            this.LockScreen.Controls.Add(this.pictureBox1);
            this.LockScreen.Controls.Add(this.UserPasskey);
            this.LockScreen.Controls.Add(this.UnlockButton);
            this.LockScreen.Controls.Add(this.LoadingBar);
            this.LockScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LockScreen.HorizontalScrollbarBarColor = true;
            this.LockScreen.HorizontalScrollbarHighlightOnWheel = false;
            this.LockScreen.HorizontalScrollbarSize = 9;
            this.LockScreen.Location = new System.Drawing.Point(30, 108);
            this.LockScreen.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.LockScreen.Name = "LockScreen";
            this.LockScreen.Size = new System.Drawing.Size(1440, 961);
            this.LockScreen.TabIndex = 18;
            this.LockScreen.UseCustomBackColor = true;
            this.LockScreen.UseCustomForeColor = true;
            this.LockScreen.VerticalScrollbarBarColor = true;
            this.LockScreen.VerticalScrollbarHighlightOnWheel = false;
            this.LockScreen.VerticalScrollbarSize = 10;
            // 
            // letterLabel
            // 
            this.letterLabel.AutoSize = true;
            this.letterLabel.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.letterLabel.ForeColor = System.Drawing.Color.OrangeRed;
            this.letterLabel.Location = new System.Drawing.Point(179, 318);
            this.letterLabel.Name = "letterLabel";
            this.letterLabel.Size = new System.Drawing.Size(164, 19);
            this.letterLabel.Style = MetroFramework.MetroColorStyle.Red;
            this.letterLabel.TabIndex = 7;
            this.letterLabel.Text = "Enter Software Passkey";
            this.letterLabel.UseCustomBackColor = true;
            this.letterLabel.UseCustomForeColor = true;
            this.letterLabel.UseStyleColors = true;
            this.letterLabel.Visible = false;
            // 
            // WrongLabel
            // 
            this.WrongLabel.AutoSize = true;
            this.WrongLabel.BackColor = System.Drawing.Color.Gray;
            this.WrongLabel.Cursor = System.Windows.Forms.Cursors.Default;
            this.WrongLabel.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.WrongLabel.ForeColor = System.Drawing.Color.Red;
            this.WrongLabel.Location = new System.Drawing.Point(219, 318);
            this.WrongLabel.Name = "WrongLabel";
            this.WrongLabel.Size = new System.Drawing.Size(115, 19);
            this.WrongLabel.Style = MetroFramework.MetroColorStyle.Red;
            this.WrongLabel.TabIndex = 6;
            this.WrongLabel.Text = "Incorrect Passkey";
            this.WrongLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.WrongLabel.UseCustomBackColor = true;
            this.WrongLabel.UseCustomForeColor = true;
            this.WrongLabel.UseStyleColors = true;
            this.WrongLabel.Visible = false;
            this.WrongLabel.WrapToLine = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::GARVATRA.Properties.Resources.star_black1;
            this.pictureBox1.Location = new System.Drawing.Point(204, 89);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(150, 151);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // UnlockButton
            // 
            this.UnlockButton.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.UnlockButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UnlockButton.Location = new System.Drawing.Point(255, 359);
            this.UnlockButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.UnlockButton.Name = "UnlockButton";
            this.UnlockButton.Size = new System.Drawing.Size(50, 31);
            this.UnlockButton.Style = MetroFramework.MetroColorStyle.Orange;
            this.UnlockButton.TabIndex = 1;
            this.UnlockButton.Text = "GO";
            this.UnlockButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.UnlockButton.UseCustomBackColor = true;
            this.UnlockButton.UseCustomForeColor = true;
            this.UnlockButton.UseSelectable = true;
            this.UnlockButton.UseStyleColors = true;
            this.UnlockButton.Click += new System.EventHandler(this.UnlockButton_Click);
            // 
            // LoadingBar
            // 
            this.LoadingBar.Location = new System.Drawing.Point(156, 272);
            this.LoadingBar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.LoadingBar.Name = "LoadingBar";
            this.LoadingBar.Size = new System.Drawing.Size(238, 31);
            this.LoadingBar.Style = MetroFramework.MetroColorStyle.Orange;
            this.LoadingBar.TabIndex = 2;
            this.LoadingBar.Visible = false;
            // 
            // pbGALVEFENLogo
            // 
            this.pbGALVEFENLogo.Image = global::GARVATRA.Properties.Resources.GALVEFEN_logo_website;
            this.pbGALVEFENLogo.Location = new System.Drawing.Point(1094, 15);
            this.pbGALVEFENLogo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pbGALVEFENLogo.Name = "pbGALVEFENLogo";
            this.pbGALVEFENLogo.Size = new System.Drawing.Size(273, 92);
            this.pbGALVEFENLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbGALVEFENLogo.TabIndex = 14;
            this.pbGALVEFENLogo.TabStop = false;
            this.pbGALVEFENLogo.Click += new System.EventHandler(this.pbGALVEFENLogo_Click);
            // 
            // PRIDEVIO
            // 
            this.AcceptButton = this.UnlockButton;
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1500, 1100);
            this.Controls.Add(this.metroTileHelp);
            this.Controls.Add(this.pbGALVEFENLogo);
            this.Controls.Add(this.LockScreen);
            this.Controls.Add(this.splitMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximumSize = new System.Drawing.Size(1999, 2000);
            this.MinimumSize = new System.Drawing.Size(500, 500);
            this.Name = "PRIDEVIO";
            this.Padding = new System.Windows.Forms.Padding(30, 108, 30, 31);
            this.RightToLeftLayout = true;
            this.Style = MetroFramework.MetroColorStyle.Orange;
            this.Text = "GALVEFEN Universal Target Controller";
            this.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.TransparencyKey = System.Drawing.Color.DarkSalmon;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PRIDEVIO_FormClosing);
            this.Load += new System.EventHandler(this.PRIDEVIO_Load);
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager1)).EndInit();
            this.LockScreen.ResumeLayout(false);
            this.LockScreen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGALVEFENLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.SplitContainer splitMain;
        public System.Windows.Forms.TreeView treeMain;
        private MetroFramework.Components.MetroStyleManager metroStyleManager1;
        private System.Windows.Forms.PictureBox pbGALVEFENLogo;
        private MetroFramework.Controls.MetroTile btnRanges;
        private MetroFramework.Controls.MetroTile btnTGT;
        private System.Windows.Forms.Label label1;
        private MetroFramework.Components.MetroToolTip metroToolTip1;
        private MetroFramework.Controls.MetroTile metroTileSettings;
        private MetroFramework.Controls.MetroTile metroTileOpen;
        private MetroFramework.Controls.MetroTile metroTileViewLog;
        private MetroFramework.Controls.MetroTile metroTileHelp;
        private MetroFramework.Controls.MetroTile metroTileSave;
        private MetroFramework.Controls.MetroTile btnHome;
        private MetroFramework.Controls.MetroTile btnPrograms;
        public System.Windows.Forms.Label labelPrgCnt;
        private MetroFramework.Controls.MetroTile metroTileSaveAs;
        private MetroFramework.Controls.MetroPanel LockScreen;
        private System.Windows.Forms.PictureBox pictureBox1;
        private MetroFramework.Controls.MetroTextBox UserPasskey;
        private MetroFramework.Controls.MetroButton UnlockButton;
        private MetroFramework.Controls.MetroProgressBar LoadingBar;
        private MetroFramework.Controls.MetroLabel WrongLabel;
        private MetroFramework.Controls.MetroLabel letterLabel;
        private MetroFramework.Controls.MetroTile ManualMode;
        private MetroFramework.Controls.MetroTile HelpTile;
    }
}
