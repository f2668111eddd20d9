/*
 * Main window of the controller: it builds one shared set of settings, target, range, log and
 * intro panels in the right half of the split container, and keeps a per-range list of live and
 * program panels. Opening a file calls Program.system.LoadCSV, then rebuilds the range tree, the
 * per-range panels, targets, programs and COM port lists in that order. Save tiles write through
 * Program.system.SaveCSV, and the chosen path is stored in user settings so the next start reloads
 * it without a dialog. Most navigation tiles and tree nodes just bring one panel to the front. A
 * passkey panel covers the window until a digit check passes, and closing saves only after that.
 */
using MetroFramework.Forms; //MetroForm, MetroMessageBox
using MetroFramework;
using GARVATRA.Forms; //frmAbout, frmPrimary, frmLog

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using GARVATRA.Panels;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace GARVATRA
{
    public partial class PRIDEVIO : MetroForm
    {     public static string Passkey = "";
          /// <summary>
          /// Static, so it stays true for any later instance of this form in the same process; Load
          /// then skips the lock panel and FormClosing only auto-saves when it is true.
          /// </summary>
          public static bool hasBeenEntered = false;
        // KEYS FOR Nodes
        private const string NODE_RANGES_KEY = "nodeRanges";
        /// <summary>
        /// Key of the tree node that UpdateRanges fills with one child per range; it must match the
        /// Name given to that node in the designer ("nodeRanges").
        /// </summary>
        private const string NODE_TARGETS_KEY = "nodeTargets";
        /// <summary>
        /// Parameterless delegate used to hand update calls to Invoke when they arrive from a
        /// non-UI thread.
        /// </summary>
        public delegate void VoidDelegate();
        /// <summary>
        /// Integer image indexes returned by GetImageIndex; the numeric values are what callers
        /// receive, so reordering them changes which image is shown.
        /// </summary>
        private enum ICON : int
        {
            TGT_DOWN = 0,
            TGT_DOWN_LG = 1,
            TGT_DOWN_SM=2,
            TGT_EDGE = 3,
            TGT_FOE = 4,
            TGT_FOE_SM=5,
            TGT_FRND_SM = 6,
            TGT_X1_EDGE = 7,
            TGT_X1_FACE =8,
            TGT_LEFT=9,
            TGT_RIGHT=10,
            TGT_STOPPED=11,
        };

        /// <summary>
        /// Empty string means no configuration file is open; the save tiles treat it as "ask for a
        /// path".
        /// </summary>
        private string m_CurrentFilePath = "";

        // A string representing the path to the range config .bin file
        private const string STR_RANGE_CONFIG_FILE = "range_config.bin";

        /// <summary>
        /// Starts true so that the Open call made from Load reads the saved path instead of showing
        /// a dialog; Load clears it afterwards.
        /// </summary>
        private bool m_Loading = true;

        // PANEL CONTROLS
        public ucIntro pnlIntro;
        /// <summary>
        /// All of these panels are created once in the constructor on splitMain.Panel2 and switched
        /// with BringToFront, never recreated.
        /// </summary>
        public ucSettings pnlSettings;
        public ucTargetConfig pnlTargetConfig;
        public ucRangeConfig pnlRangeConfig;
        public ucPrimary pnlPrimary;
        public ucLog pnlLog;
        public ucRangeProgram pnlProgram;
        // NOTE: There can be more than one range.
        public List<ucRangeLive> listRangeLivePanels;
        /// <summary>
        /// Holds one panel per range name; UpdateLivePanels and UpdateProgramPanels add and drop
        /// entries to match Program.system.ranges.
        /// </summary>
        public List<ucRangeProgram> listRangeProgramPanels;
        //FORMS
        public frmAbout frmAbout;
        /// <summary>
        /// Dialog forms created once and reused; callers show the same instance each time.
        /// </summary>
        public frmPT61RadioConfig frmPT61RadioConfig;
        public frmPTXConfig frmPTXConfig;
        public frmUSBRadioConfig frmUSBRadioConfig;


        // The Constructor
        public PRIDEVIO()
        {
            // Must run first: every panel below is built with splitMain.Panel2, which only exists
            // after InitializeComponent.
            InitializeComponent();

            pnlIntro                                = new ucIntro(splitMain.Panel2);
            pnlSettings                        = new ucSettings(splitMain.Panel2);
            pnlTargetConfig             = new ucTargetConfig(splitMain.Panel2);
            pnlRangeConfig              = new ucRangeConfig(splitMain.Panel2);
            pnlPrimary                        = new ucPrimary(splitMain.Panel2);
            pnlLog                               = new ucLog(splitMain.Panel2);
            frmAbout                         = new frmAbout();
            frmPTXConfig                = new frmPTXConfig();
            frmUSBRadioConfig = new frmUSBRadioConfig();
            frmPT61RadioConfig = new frmPT61RadioConfig();
            listRangeLivePanels      = new List<ucRangeLive>();
            listRangeProgramPanels= new List<ucRangeProgram>();


        }
        /// <summary>
        /// Maps a target state to an ICON index; DOWN and any unlisted state both give TGT_DOWN_LG
        /// (1), not TGT_DOWN (0). For example FOE gives 4 and STOPPED gives 11.
        /// </summary>
        public int GetImageIndex(clsTarget.STATE state)
        {
            int retVal = 0;

            switch (state)
            {
                case clsTarget.STATE.DOWN: retVal = (int)ICON.TGT_DOWN_LG; break;
                case clsTarget.STATE.EDGE: retVal = (int)ICON.TGT_EDGE; break;
                case clsTarget.STATE.FOE: retVal = (int)ICON.TGT_FOE; break;
                case clsTarget.STATE.FRND: retVal=(int)ICON.TGT_FRND_SM;break;
                case clsTarget.STATE.X1_EDGE: retVal=(int)ICON.TGT_X1_EDGE;break;
                case clsTarget .STATE.X1_FACE: retVal=(int)ICON.TGT_X1_FACE;break;
                case clsTarget.STATE.STOPPED: retVal=(int)ICON.TGT_STOPPED;break;
                case clsTarget.STATE.RIGHT:retVal=(int)ICON.TGT_RIGHT;break;
                case clsTarget.STATE.LEFT:retVal = (int)ICON.TGT_LEFT;break;
                default: retVal = (int)ICON.TGT_DOWN_LG;break;
            }

            return retVal;
        }

        // Catch an exception and display it in the log
        
        public void LogError(Exception ex)
        {
            // The three logging methods only forward to the log panel, so pnlLog must already be
            // built before any of them is called.
            pnlLog.LogError(ex);
        }

        // Log a string error
        public void LogError(string error)
        {
            pnlLog.LogError(error);
        }

        // Log an info message
        public void LogInfo(string info)
        {
            pnlLog.LogInfo(info);
        }

        // Handler for tree items being clicked, causes the corresponding panel to be brought to front
        private void treeMain_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Matches on the node's visible text, not its Name, so renaming a node's text in the
            // designer changes which panel it opens.
            if (e.Node.Text == "Home")
            {
                pnlIntro.BringToFront();
            }
            if (e.Node.Text == "Ranges")
            {
                pnlRangeConfig.BringToFront();
            }
            if (e.Node.Text == "Targets")
            {
                pnlTargetConfig.BringToFront();
            }
            if (e.Node.Text == "Log")
            {
                pnlLog.BringToFront();
            }
            // "Live View" and "Program View" nodes sit under a node whose text is the range name,
            // so the parent text selects which range's panel is shown.
            if (e.Node.Text == "Live View")
            {
                foreach (ucRangeLive liveView in listRangeLivePanels)
                {
                    // Stops at the first panel whose range matches; if none matches, nothing is
                    // brought forward.
                    if (liveView.GetRange() == e.Node.Parent.Text)
                    {
                        liveView.BringToFront();
                        return;
                    }
                }
            }
            else if (e.Node.Text == "Program View")
            {
                foreach (ucRangeProgram programView in listRangeProgramPanels)
                {
                    if (programView.GetRange() == e.Node.Parent.Text)
                    {
                        programView.BringToFront();
                        return;
                    }
                }
            }
        }

        // Updates the programs of every range program panel
        public void UpdatePrograms()
        {
            // Each panel is refreshed synchronously; when called off the UI thread the call is
            // marshalled through this form's Invoke, which blocks until it finishes.
            foreach (ucRangeProgram rangePanel in listRangeProgramPanels)
            {
                if (rangePanel.InvokeRequired)
                {
                    VoidDelegate vdUpdate = new VoidDelegate(rangePanel.Update_Programs);
                    Invoke(vdUpdate);
                }
                else
                {
                    rangePanel.Update_Programs();
                }
            }
        }

        // Updates the available PTX
        public void UpdatePTX()
        {
            // Same marshalling pattern as UpdatePrograms, applied to the PTX configuration form.
            if(frmPTXConfig.InvokeRequired)
            {
                VoidDelegate update = new VoidDelegate(frmPTXConfig.UpdatePTX);
                Invoke(update);
            }
            else
            {
                frmPTXConfig.UpdatePTX();
            }
        }

        // Updates the Caption bar.
        private void UpdateCaptionBar()
        {
            // Both branches set the same fixed title, so the caption does not show the file name;
            // Refresh repaints it at once.
            if (m_CurrentFilePath != "")
            {
                this.Text = "GALVEFEN Universal Target Controller";
            }
            else
            {
                this.Text = "GALVEFEN Universal Target Controller";
            }
            this.Refresh();
        }

        /// <summary>
        /// Rebuilds the Ranges subtree from scratch, then syncs the per-range panel lists before
        /// the shared config panels refresh their own range lists.
        /// </summary>
        public void UpdateRanges()
        {
            // Here we must loop through all available ranges and add
            //  them both to the programs manager and the ranges manager
            //remove all nodes under Ranges
            Program.main_form.treeMain.Nodes[NODE_RANGES_KEY].Nodes.Clear();
            // Each range node uses its name as both key and text, which is how the indexer below
            // finds it again; with duplicate names the indexer returns the first match.
            foreach (clsRange range in Program.system.ranges)
            {
                Program.main_form.treeMain.Nodes[NODE_RANGES_KEY].Nodes.Add(range.GetName(), range.GetName());
                // A range gets a "Live View" child only in live mode and a "Program View" child
                // only in program mode, so a range with neither has no children.
                if (range.LiveMode)
                {
                    Program.main_form.treeMain.Nodes[NODE_RANGES_KEY].Nodes[range.GetName()].Nodes.Add("Live View");
                }
                if(range.ProgramMode)
                {
                    Program.main_form.treeMain.Nodes[NODE_RANGES_KEY].Nodes[range.GetName()].Nodes.Add("Program View");
                }
            }
            
            // Panel lists are synced here, before the target and program refreshes in
            // metroTileOpen_Click iterate over them.
            UpdateLabels();
            UpdateLivePanels();
            UpdateProgramPanels();

            //NOTE: There may be more than one range target list...
            pnlTargetConfig.UpdateRanges();            //Ranges in target configuration

            pnlRangeConfig.UpdateRanges();
        }
        /// <summary>
        /// Asks every live panel to redraw its targets; no thread check here, so callers off the UI
        /// thread go through UpdateTargets.
        /// </summary>
        public void UpdateLiveTargets()
        {
            foreach (ucRangeLive rangePanel in listRangeLivePanels)
            {
                rangePanel.UpdateTargets();
            }
        }
        public void UpdateProgramTargets()
        {
            foreach(ucRangeProgram rangePanel in listRangeProgramPanels)
            {
                rangePanel.UpdateTargets();
            }
        }
        /// <summary>
        /// Entry point safe to call from any thread: it marshals UpdateTargetsLocal to the UI
        /// thread when needed.
        /// </summary>
        public void UpdateTargets()
        {
            if(InvokeRequired)
            {
                VoidDelegate updateTargets = new VoidDelegate(UpdateTargetsLocal);
                Invoke(updateTargets);
            }
            else
            {
                UpdateTargetsLocal(); 
            }
        }
        /// <summary>
        /// Refreshes the target configuration panel first, then every live and program panel.
        /// </summary>
        protected void UpdateTargetsLocal()
        {
            pnlTargetConfig.UpdateTargets();          
            UpdateLiveTargets();
            UpdateProgramTargets();
        }
        /// <summary>
        /// Two-way sync between Program.system.ranges and listRangeLivePanels, matching by range
        /// name.
        /// </summary>
        private void UpdateLivePanels()
        {
            // Panels to drop are collected first because removing from listRangeLivePanels inside
            // its own foreach would throw.
            List<ucRangeLive> remRangePanels = new List<ucRangeLive>();

            // If the ClsProgram.Range exists in main_system.ranges but not in ranges[]
            bool exists;
            // Linear search per range: a range with no panel of the same name gets a new panel.
            foreach (clsRange range in Program.system.ranges)
            {
                exists = false;
                foreach (ucRangeLive rangePanel in listRangeLivePanels)
                {
                    if (rangePanel.GetRange() == range.GetName())
                    {
                        exists = true;
                        break;
                    }
                }
                // For example, with ranges A and B and a panel only for A, one panel for B is
                // created here.
                if (!exists)
                {
                    // range does not exist, add it to the panel
                    listRangeLivePanels.Add(new ucRangeLive(splitMain.Panel2, range.GetName()));
                }
            }
            // A panel whose range name no longer resolves through GetRangeByName is marked for
            // removal; it is only taken out of the list here.
            foreach (ucRangeLive rangePanel in listRangeLivePanels)
            {
                if (Program.system.GetRangeByName(rangePanel.GetRange()) == null)
                {
                    remRangePanels.Add(rangePanel);
                }
            }
            // Removal happens after the scan, outside the enumeration above.
            foreach (ucRangeLive rangePanel in remRangePanels)
            {
                listRangeLivePanels.Remove(rangePanel);
            }
        }
        /// <summary>
        /// Same add-missing, drop-stale sync as UpdateLivePanels, applied to
        /// listRangeProgramPanels.
        /// </summary>
        private void UpdateProgramPanels()
        {
            List<ucRangeProgram> remRangePanels = new List<ucRangeProgram>();

            // If the ClsProgram.Range exists in main_system.ranges but not in ranges[]
            bool exists;
            foreach (clsRange range in Program.system.ranges)
            {
                exists = false;
                foreach (ucRangeProgram rangePanel in listRangeProgramPanels)
                {
                    if (rangePanel.GetRange() == range.GetName())
                    {
                        exists = true;
                        break;
                    }
                }
                if (!exists)
                {
                    // range does not exist, add it to the panel
                    listRangeProgramPanels.Add(new ucRangeProgram(splitMain.Panel2, range.GetName()));
                }
            }
            // Stale program panels are gathered and removed only after enumeration ends.
            foreach (ucRangeProgram rangePanel in listRangeProgramPanels)
            {
                if (Program.system.GetRangeByName(rangePanel.GetRange()) == null)
                {
                    remRangePanels.Add(rangePanel);
                }
            }
            // Dropping a panel from this list only removes it from the list.
            foreach (ucRangeProgram rangePanel in remRangePanels)
            {
                listRangeProgramPanels.Remove(rangePanel);
            }
        }
        /// <summary>
        /// Forwards to the range configuration panel, which owns the COM port lists.
        /// </summary>
        public void UpdateCOMPorts()
        {
            pnlRangeConfig.UpdateCOMPorts();
        }

        // This section handles hyperlinks
        private void pbGALVEFENLogo_Click(object sender, EventArgs e) { try { VisitLink(); } catch (Exception) { MetroMessageBox.Show(this, "Unable to open link"); } }
        /// <summary>
        /// Starts the default handler for a fixed web address; failures are caught by the logo
        /// click handler and shown in a message box.
        /// </summary>
        private void VisitLink() { System.Diagnostics.Process.Start("https://vendor.example/"); }

        /// <summary>
        /// Startup sequence: load the last file, reveal the main view if already unlocked, then
        /// connect the PTX port.
        /// </summary>
        private void PRIDEVIO_Load(object sender, EventArgs e)
        {
            // Set before the Open call so it loads the stored path silently.
            m_Loading = true;
            // Runs the full open-and-refresh path, including UpdateRanges, so the panel lists
            // below are already filled.
            metroTileOpen_Click(sender, e);
            // Only true if the passkey was accepted earlier in this process, since the flag is
            // static.
            if(hasBeenEntered == true)
            {
                LockScreen.Visible = false;
                LockScreen.Enabled = false;
                
                    // Each panel is brought forward in list order, so the last range's program
                    // panel ends on top.
                    if (listRangeProgramPanels.Count > 0)
                    {
                        foreach (ucRangeProgram panel in listRangeProgramPanels)
                        {
                            panel.BringToFront();
                        }
                    
                }
              
            }
            // Cleared here so later Open clicks show the file dialog.
            m_Loading = false;
            // Runs after the file load, so ranges, targets and the settings value are already in
            // place.
            VerifyPTXComPort();
        }

        // A function which iterates all of the com ports, if a com port matches
        // the configured PTX port, then the PTX will have port/OpenPort called
        // where read/write timeout are set and an attempt to connect is made.
        private void VerifyPTXComPort()
        {
            // Only a port name that is currently present and equal to the saved PTX setting is
            // used; if none matches, the PTX is left as it was.
            string[] ports = SerialPort.GetPortNames();
            foreach(string port in ports)
            {
                if(port == Properties.Settings.Default.PTXComPort)
                {
                    // The COM interface is requested as a normal port type and then tuned before
                    // opening.
                    Program.system.ptx.SetPort(Program.system.GetCOMIF(port, COM_PORT_TYPE.NORMAL));
                    // Serial timeouts in milliseconds: 200 for reads, 500 for writes; lines end
                    // with a carriage return.
                    Program.system.ptx.port.port.ReadTimeout = 200;
                    Program.system.ptx.port.port.WriteTimeout = 500;
                    Program.system.ptx.port.port.NewLine = "\r";
                    Program.system.ptx.port.OpenPort();
                }
            }
        }

       

        /// <summary>
        /// Builds a closed rounded-rectangle path; radius is doubled into the arc size, and a
        /// non-positive radius gives a plain rectangle.
        /// </summary>
        private static System.Drawing.Drawing2D.GraphicsPath _getRoundPath(System.Drawing.Rectangle rectangle, int radius)
        {
            int x = rectangle.X, y = rectangle.Y, width = rectangle.Width, height = rectangle.Height;
            // Shifting left by one doubles the radius into the arc's width and height.
            radius <<= 1;
            var path = new System.Drawing.Drawing2D.GraphicsPath();
            if (radius > 0)
            {
                // The arc size is clamped to the height, then the width. For example a 100x40
                // rectangle with radius 30 gives 60, clamped to 40, so the short ends become half
                // circles.
                if (radius > height)
                {
                    radius = height;
                }

                if (radius > width)
                {
                    radius = width;
                }

                // Arcs go clockwise from the top-left corner at 180 degrees, each a 90-degree
                // sweep; CloseFigure joins the last arc back to the first.
                path.AddArc(x, y, radius, radius, 180, 90);
                path.AddArc(x + width - radius, y, radius, radius, 270, 90);
                path.AddArc(x + width - radius, y + height - radius, radius, radius, 0, 90);
                path.AddArc(x, y + height - radius, radius, radius, 90, 90);
                path.CloseFigure();
            }
            else
            {
                path.AddRectangle(rectangle);
            }

            return path;
        }
        /// <summary>
        /// Draws the outline with anti-aliasing and puts the caller's smoothing mode back
        /// afterwards, so other drawing on the same Graphics is unchanged.
        /// </summary>
        private void _drawRoundedRectangle(Graphics graphics, Pen pen, int x, int y, int width, int height, int radius)
        {
            var rectangle = new System.Drawing.RectangleF(x, y, width, height);
            var path = _generateRoundedRectangle(graphics, rectangle, radius);
            // The current smoothing mode is saved so it can be restored after DrawPath.
            var smoothingMode = graphics.SmoothingMode;
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            graphics.DrawPath(pen, path);
            graphics.SmoothingMode = smoothingMode;
        }

        /// <summary>
        /// Unlike _getRoundPath this does not clamp the arcs, so a diameter larger than the
        /// rectangle gives overlapping corners.
        /// </summary>
        private static System.Drawing.Drawing2D.GraphicsPath _generateRoundedRectangle(Graphics graphics, System.Drawing.RectangleF rectangle, int radius)
        {
            var path = new System.Drawing.Drawing2D.GraphicsPath();
            // Each corner arc is a square of side 2 × radius. For example radius 10 on
            // (0,0,100,50) places arcs at (0,0), (80,0), (80,30) and (0,30).
            float diameter = radius * 2.0F;
            var size = new System.Drawing.SizeF(diameter, diameter);
            var arc = new System.Drawing.RectangleF(rectangle.Location, size);
            path.AddArc(arc, 180, 90);
            // One arc rectangle is moved corner to corner: right, then down, then left, so the
            // path is traced clockwise.
            arc.X = rectangle.Right - diameter;
            path.AddArc(arc, 270, 90);
            arc.Y = rectangle.Bottom - diameter;
            path.AddArc(arc, 0, 90);
            arc.X = rectangle.Left;
            path.AddArc(arc, 90, 90);
            path.CloseFigure();

            return path;
        }



        /// <summary>
        /// Only switches the visible panel; nothing is reloaded.
        /// </summary>
        public void btnRanges_Click(object sender, EventArgs e)
        {
            pnlRangeConfig.BringToFront();
        }
        /// <summary>
        /// Shows the target configuration panel, then opens a new add-target form each click; it is
        /// not modal, so several can be open at once.
        /// </summary>
        public void btnAdd_Click(object sender, EventArgs e)
        {
            pnlTargetConfig.BringToFront();
            // A fresh instance is built each time rather than reusing a field like frmAbout.
            frmAddTarget frmAddTarget = new frmAddTarget();
            frmAddTarget.Show();
        }
        /// <summary>
        /// Opens a new non-modal add-range form, then shows the range configuration panel behind
        /// it.
        /// </summary>
        public void btnAddRanges_Click(object sender, EventArgs e)
        {
            frmAddRange frmAddRange = new frmAddRange();
            frmAddRange.Show();
            pnlRangeConfig.BringToFront();
        }

        /// <summary>
        /// Only switches the visible panel to target configuration.
        /// </summary>
        private void btnTGT_Click(object sender, EventArgs e)
        {
            pnlTargetConfig.BringToFront();
        }

        /// <summary>
        /// Always asks for a path, starting in the current file's folder when a file is open,
        /// otherwise in the user's documents folder.
        /// </summary>
        private void metroTileSaveAs_Click(object sender, EventArgs e)
        {
            try
            {
                // Badge counts are refreshed before saving.
                UpdateLabels();
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                // Path.GetFullPath resolves a relative stored path before its folder is taken.
                if (m_CurrentFilePath != "")
                {
                    saveFileDialog.InitialDirectory = Path.GetDirectoryName(Path.GetFullPath(m_CurrentFilePath));
                }
                else
                {
                    saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                }
                saveFileDialog.Title = "Save configuration Files";
                saveFileDialog.CheckFileExists = false;
                saveFileDialog.CheckPathExists = true;
                // With no extension typed, the dialog adds ".pridevio" to the name.
                saveFileDialog.DefaultExt = "pridevio";
                saveFileDialog.Filter = "Configuration files (*.pridevio)|*.pridevio|All files (*.*)|*.*";
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The new path is stored in user settings before writing, so it is remembered
                    // even if SaveCSV then throws.
                    m_CurrentFilePath = saveFileDialog.FileName;
                    Properties.Settings.Default.CurrentFileName = m_CurrentFilePath;
                    Properties.Settings.Default.Save();
                    // The caption is only refreshed after the write returns without an exception.
                    Program.system.SaveCSV(m_CurrentFilePath);
                    UpdateCaptionBar();
                }
            }
            catch (Exception ex)
            {
                // Any failure, from the dialog or the write, goes to the log panel and no message
                // box is shown.
                Program.main_form.LogError(ex);
            }
        }
       


        /// <summary>
        /// Saves to the current file, asking for a path first only when none is set.
        /// </summary>
        private void metroTileSave_Click(object sender, EventArgs e)
        {
            // Set when the user cancels, which ends the prompt loop with nothing written.
            bool cancelSave = false;
            try
            {
                UpdateLabels();
                // If there is not a current file then ask for one
                while (m_CurrentFilePath == "" && !cancelSave)
                {
                    // The loop repeats until a non-empty path is chosen or the dialog is
                    // cancelled.
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    saveFileDialog.Title = "Save configuration Files";
                    saveFileDialog.CheckFileExists = false;
                    saveFileDialog.CheckPathExists = true;
                    saveFileDialog.DefaultExt = "pridevio";
                    saveFileDialog.Filter = "Configuration files (*.pridevio)|*.pridevio|All files (*.*)|*.*";
                    saveFileDialog.FilterIndex = 1;
                    saveFileDialog.RestoreDirectory = true;
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        m_CurrentFilePath = saveFileDialog.FileName;
                        Properties.Settings.Default.CurrentFileName = m_CurrentFilePath;
                        Properties.Settings.Default.Save();
                    }
                    else
                    {
                        // Cancelling leaves m_CurrentFilePath empty, so the check below skips the
                        // write.
                        cancelSave = true;
                    }
                }
                // Reached with an empty path only after a cancel.
                if (m_CurrentFilePath != "")
                {
                    Program.system.SaveCSV(m_CurrentFilePath);
                }
            }
            catch (Exception ex)
            {
                Program.main_form.LogError(ex);
            }
        }
        /// <summary>
        /// Loads a configuration file and then refreshes every view that depends on it.
        /// </summary>
        private void metroTileOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // During loading, go straight to the last saved config.
                if (m_Loading)
                {
                    // At startup the last saved file name is used directly; an empty setting means
                    // nothing is loaded.
                    m_CurrentFilePath = Properties.Settings.Default.CurrentFileName;
                }
                else
                {
                    // The dialog is disposed by the using block as soon as a choice is made.
                    using (OpenFileDialog ofd = new OpenFileDialog())
                    {
                        // Handle last directory
                        if (m_CurrentFilePath != "")
                        {
                            ofd.InitialDirectory = Path.GetDirectoryName(Path.GetFullPath(m_CurrentFilePath));
                        }
                        else
                        {
                            // An empty initial directory lets the dialog pick its own default
                            // folder.
                            ofd.InitialDirectory = "";
                        }
                        ofd.Filter = "pridevio files (*.pridevio)|*.pridevio|All files (*.*)|*.*";
                        ofd.FilterIndex = 1;
                        ofd.RestoreDirectory = true;
                        // On cancel the previous path is kept, so the check below reloads the file
                        // already open.
                        if (ofd.ShowDialog() == DialogResult.OK)
                        {
                            m_CurrentFilePath = ofd.FileName;
                            Properties.Settings.Default.CurrentFileName = m_CurrentFilePath;
                            Properties.Settings.Default.Save();
                            UpdateCaptionBar();
                        }
                    }
                }
                // The intro panel is shown before loading, so it is the visible panel once the new
                // data is in.
                if (m_CurrentFilePath != "")
                {
                    pnlIntro.BringToFront();
                    Program.system.LoadCSV(m_CurrentFilePath);
                }

                // NOTE THE ORDER OF THESE
                UpdateRanges();
                // Runs after UpdateRanges because the live and program panel lists it walks are
                // created there; programs and COM ports follow.
                UpdateTargets();
                UpdatePrograms();
                UpdateCOMPorts();

                // Runs whether or not a file was loaded.
                UpdateCaptionBar();
            }
            catch (Exception ex)
            {
                Program.main_form.LogError(ex);
            }
        }
        /// <summary>
        /// Shows the single shared frmAbout instance; HelpTile_Click does the same.
        /// </summary>
        private void metroTileHelp_Click(object sender, EventArgs e)
        {
            frmAbout.Show();
        }

        /// <summary>
        /// Shows settings and then runs the normal save, which prompts for a path if no file is
        /// open.
        /// </summary>
        private void metroTileSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.BringToFront();
            // Passes this click's sender and args through to the save handler.
            metroTileSave_Click(sender, e);
        }

        /// <summary>
        /// Raises every program panel, so the last range's panel ends on top, then lets the user
        /// pick a range; with no ranges it only warns.
        /// </summary>
        public void metroTileNewProgram_Click(object sender, EventArgs e)
        {
            // The panel list has one entry per range, so a count of zero means no ranges exist.
            if (listRangeProgramPanels.Count > 0)
            {
                foreach (ucRangeProgram panel in listRangeProgramPanels)
                {
                    panel.BringToFront();
                }

                // A new range chooser is shown for every click, even with a single range.
                frmChangeRange rangeChoice = new frmChangeRange();
                rangeChoice.Show();
            }
            else
            {
                MetroMessageBox.Show(this,"You must create ranges before creating programs","ERROR",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
            UpdateLabels();
        }

        /// <summary>
        /// Only switches the visible panel to the intro panel.
        /// </summary>
        private void btnHome_Click(object sender, EventArgs e)
        {
            pnlIntro.BringToFront();
        }

        /// <summary>
        /// Like metroTileNewProgram_Click, but the range chooser opens only when there is more than
        /// one range.
        /// </summary>
        private void btnPrograms_Click(object sender, EventArgs e)
        {
            if(listRangeProgramPanels.Count>0)
            {
                foreach(ucRangeProgram panel in listRangeProgramPanels)
                {
                    panel.BringToFront();
                }
                // With exactly one range its panel is already on top, so no choice is needed.
                if (listRangeProgramPanels.Count > 1)
                {
                    frmChangeRange rangeChoice = new frmChangeRange();
                    rangeChoice.Show();
                }
            }
            else
            {
                MetroMessageBox.Show(this, "You must create ranges before creating programs", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            UpdateLabels();
        }

        /// <summary>
        /// Sets the two count badges on the left panel: total programs across all ranges, and
        /// number of ranges.
        /// </summary>
        public void UpdateLabels()
        {

            // Running program total; the label text is updated on every increment, so it ends at
            // the final count.
            int count = 0;
            // count for programs, red label
            foreach (var rangeName in Program.system.GetRangeNames())
            {
                // Assumes every name from GetRangeNames resolves through GetRangeByName.
                foreach (var program in Program.system.GetRangeByName(rangeName).GetPrograms())
                {
                    count++;
                    // The badge is shown as soon as one program is found.
                    labelPrgCnt.Text = count.ToString();
                    labelPrgCnt.Visible = true;
                    // Above 9 the badge switches to a wider image and moves. For example 12
                    // programs shows "12" on NOTE21 at (77,361).
                    if (count > 9)
                    {
                        labelPrgCnt.Image = Properties.Resources.NOTE21;
                        labelPrgCnt.Location = new Point(77, 361);
                        labelPrgCnt.Size = new Size(31, 25);

                    }
                }
            }

            // With no programs the loop never ran, so the badge is hidden here.
            if (count == 0)
            {
                labelPrgCnt.Visible = false;

            }
            // Same counting and badge logic for ranges, using label1.
            var number = 0;
            foreach (var rangeName in Program.system.GetRangeNames())
            {

                number++;
                label1.Text = number.ToString();
                label1.Visible = true;
                // Above 9 ranges label1 moves to (77,151) with the wider image.
                if (number > 9)
                {
                    label1.Image = Properties.Resources.NOTE21;
                    label1.Location = new Point(77, 151);
                    label1.Size = new Size(31, 25);
                }
            }
            if (number == 0)
            {
                label1.Visible = false;
            }
        }

        /// <summary>
        /// Saves on close only after the passkey was accepted, then closes the PTX port if one was
        /// set.
        /// </summary>
        private void PRIDEVIO_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The save may show a file dialog when no file is open; cancelling it does not stop
            // the form closing.
            if(hasBeenEntered == true)
            {
                metroTileSave_Click(sender, e);
            }
            // Only the port wrapper is null-checked; ptx itself is used as is.
            if(Program.system.ptx.port != null)
                Program.system.ptx.port.ClosePort();
        }

        /// <summary>
        /// Only switches the visible panel to the log.
        /// </summary>
        private void metroTileViewLog_Click(object sender, EventArgs e)
        {
            pnlLog.BringToFront();
        }

        /// <summary>
        /// Reads the typed passkey, shows the loading bar, then checks that the text is all digits
        /// and that those digits add up to a fixed total.
        /// </summary>
        private void UnlockButton_Click(object sender, EventArgs e)
        {
            // Stored in the static field, so the entered value stays readable after this form
            // unlocks.
            Passkey = UserPasskey.Text;
            LoadingBar.Visible = true;
            UserPasskey.Visible = false;

           // Runs before the input is checked, so every attempt, valid or not, blocks for the full
           // bar sequence.
           loadProgressBar();
           // One slot per character; sized before validation, so empty input gives an empty array.
           int[] matrix = new int[Passkey.Length];

           // Rejects empty text and anything int.TryParse reads that is not plain digits, such as
           // a sign or spaces; in that case the "Enter Software Passkey" prompt shows instead of
           // the error label.
           if (!int.TryParse(Passkey, out int value) || !Passkey.All(char.IsDigit))
           {
               LoadingBar.Visible = false;
                UserPasskey.Visible = true;
                letterLabel.Visible = true;
                WrongLabel.Visible = false;
               return;
           }


           // Each character becomes its own digit. For example "123" fills the array with 1, 2, 3.
           for(int i = 0; i < Passkey.Length; i++)
           {
                matrix[i] = int.Parse(Passkey.ElementAt(i).ToString());

            }

           // Only the sum of the digits is compared, so digit order does not matter; "123" sums to
           // 6 and fails.
           if(matrix.Sum() == 49)
           {
                //Program RUNS as normal

                hasBeenEntered = true;

                // Only hides the lock panel; the main split view under it then becomes visible.
                LockScreen.Hide();
           }

           else
           {
                // A wrong sum shows the error label, hides the prompt, and gives the text box back
                // for another try.
                letterLabel.Visible = false;
                LoadingBar.Visible = false;
                UserPasskey.Visible = true;
                WrongLabel.Visible = true;

           }

        }

       /// <summary>
       /// Steps the bar through six fixed values on the calling thread, sleeping about 890 ms in
       /// total.
       /// </summary>
       private void loadProgressBar()
        {


            // Values go from 20 to 100; the sleeps are 100, 150, 70, 20, 350 and 200 ms.
            LoadingBar.Value = 20;
            Thread.Sleep(100);

            LoadingBar.Value = 40;
            Thread.Sleep(150);

            LoadingBar.Value = 55;
            Thread.Sleep(70);

            LoadingBar.Value = 60;
            Thread.Sleep(20);

            LoadingBar.Value = 79;
            Thread.Sleep(350);

            LoadingBar.Value = 100;
            Thread.Sleep(200);

        }

        /// <summary>
        /// Brings only the first live panel forward, then runs the normal save.
        /// </summary>
        private void ManualMode_Click(object sender, EventArgs e)
        {
            // With no live panels nothing is shown, but the save still runs.
            if (listRangeLivePanels.Count > 0)
            {
                foreach (ucRangeLive panel in listRangeLivePanels)
                {
                    panel.BringToFront();
                    // The break stops after the first item, so only that range's live panel is
                    // raised.
                    break;
                }
                
            }
          
            // The save may prompt for a path if no file is open.
            metroTileSave_Click(sender, e);
        }

        /// <summary>
        /// Same action as metroTileHelp_Click: shows the shared frmAbout instance.
        /// </summary>
        private void HelpTile_Click(object sender, EventArgs e)
        {
            frmAbout.Show();
        }
    }
    }
