/*
 * Shows one range's targets as icons in a list view and sends commands to them. Each button or
 * menu handler calls OpenBT first, which gives the range's COM port to every target and opens it
 * if it is closed. The handler then sends FRND, EDGE, FOE or DOWN to the PT61 targets it picks:
 * all of them, the even-numbered ones, the odd-numbered ones, or the selected list items. Last, it
 * calls UpdateTargetStates to redraw each icon from its target's state. The range is looked up by
 * name through Program.system on every access, and list item i is always treated as range target
 * i.
 */
using MetroFramework;
using System;
using System.Windows.Forms;
using GARVATRA.Forms;

namespace GARVATRA.Panels
{
    public partial class ucRangeLive : UserControl
    {
        /// <summary>
        /// Built once in the constructor and reused, so the Move menu item only shows this existing
        /// form.
        /// </summary>
        private frmMoverLiveMove frmMoverLiveMove;
        /// <summary>
        /// The range name is the only key kept here; the range object is fetched again from
        /// Program.system each time it is needed.
        /// </summary>
        private string range;

        public ucRangeLive(Control parent, string range)
        {
            InitializeComponent();

            this.Dock = DockStyle.Fill;
            Parent = parent;
            this.range = range;
            // The move form gets this control, so it can reach back to it.
            frmMoverLiveMove = new frmMoverLiveMove(this);
        }

        /// <summary>
        /// Every target in the range, whatever its type, gets the same port object before the port
        /// is opened. If the range has no port, a message box is shown and nothing is opened.
        /// </summary>
        private void OpenBT()
        {
            if (Program.system.GetRangeByName(range).COMport != null)
            {
                foreach (clsTarget target in Program.system.GetRangeByName(range).GetTargets())
                {
                    target.SetCOMPort(Program.system.GetRangeByName(range).COMport);
                }

                // Opening only a closed port avoids opening it a second time when handlers run one
                // after another.
                if (!Program.system.GetRangeByName(range).COMport.port.IsOpen)
                {
                    Program.system.GetRangeByName(range).COMport.OpenPort();
                }
            }
            else
            {
                MetroMessageBox.Show(this, "Please set up BT COM port in the Range tab", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        public string GetRange() => range;

        /// <summary>
        /// Returns the range's own list, in the same order UpdateTargets used to add the list view
        /// items.
        /// </summary>
        private System.Collections.Generic.List<clsTarget> GetTargets() => Program.system.GetRangeByName(range).GetTargets();

        private void contextPT61MenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string item_text = e.ClickedItem.Text;
            clsTarget target;

            // The targets get the range's port and it is opened, as the buttons do.
            OpenBT();

            switch (item_text)
            {
                case "Friend":
                    // SelectedIndices are list view positions, and they are used directly as range
                    // target indices. This only holds while the items are in the order
                    // UpdateTargets built them.
                    foreach (int index in listviewTargets.SelectedIndices)
                    {
                        target = Program.system.GetRangeByName(range).GetTarget(index);

                        // Selected targets that are not PT61 are skipped without any message.
                        if (target.TargetType() == clsTarget.TYPE.PT61)
                            (target as clsTargetPT61).DoAction(ACTION.FRND);
                    }
                    break;
                case "Edge":
                    foreach (int index in listviewTargets.SelectedIndices)
                    {
                        target = Program.system.GetRangeByName(range).GetTarget(index);

                        if (target.TargetType() == clsTarget.TYPE.PT61)
                            (target as clsTargetPT61).DoAction(ACTION.EDGE);
                    }
                    break;
                case "Foe":
                    foreach (int index in listviewTargets.SelectedIndices)
                    {
                        target = Program.system.GetRangeByName(range).GetTarget(index);

                        if (target.TargetType() == clsTarget.TYPE.PT61)
                            (target as clsTargetPT61).DoAction(ACTION.FOE);
                    }
                    break;
                case "Down":
                    foreach (int index in listviewTargets.SelectedIndices)
                    {
                        target = Program.system.GetRangeByName(range).GetTarget(index);

                        if (target.TargetType() == clsTarget.TYPE.PT61)
                            (target as clsTargetPT61).DoAction(ACTION.DOWN);
                    }
                    break;
            }

            UpdateTargetStates();
        }

        private void listviewTargets_MouseClick(object sender, MouseEventArgs e)
        {
            bool show_pt61 = false, show_mover = false;

            // Only a right click opens a menu. Which menu opens depends on the types of the
            // targets in the current selection.
            if (e.Button == MouseButtons.Right)
            {
                clsTarget target;
                foreach (ListViewItem item in listviewTargets.SelectedItems)
                {
                    target = Program.system.GetRangeByName(range).GetTarget(item.Index);

                    if (target is clsTargetPT61)
                    {
                        show_pt61 = true;
                    }
                    else if (target is clsTargetMover)
                    {
                        show_mover = true;
                    }
                }

                // If the selection holds both PT61 and mover targets, both menus are shown at the
                // cursor one after the other. With nothing selected, neither menu opens.
                if (show_pt61)
                {
                    contextPT61MenuStrip.Show(Cursor.Position);
                }

                if (show_mover)
                {
                    contextMoverMenuStrip.Show(Cursor.Position);
                }
            }
        }

        /// <summary>
        /// Loops over the list item count rather than the target count, and maps item i to range
        /// target i. It only refreshes image indices and does not add or remove items.
        /// </summary>
        public void UpdateTargetStates()
        {
            for (int i = 0; i < listviewTargets.Items.Count; i++)
            {
                clsTarget target = Program.system.GetRangeByName(range).GetTarget(i);
                // The main form turns a target state into an index in imageList1.
                listviewTargets.Items[i].ImageIndex = Program.main_form.GetImageIndex(target.GetTargetState);
            }
        }

        /// <summary>
        /// Rebuilds the list from scratch. Call it whenever the range's targets change, before
        /// UpdateTargetStates or any index-based lookup.
        /// </summary>
        public void UpdateTargets()
        {
            listviewTargets.Clear();
            listviewTargets.View = View.LargeIcon;
            foreach (clsTarget target in Program.system.GetRangeByName(range).GetTargets())
            {
                // The caption is the type enum name plus the number, so a PT61 target numbered 3
                // shows as "PT61 #3".
                listviewTargets.Items.Add(target.TargetType().ToString() + " #" + target.GetTargetNumber().ToString(), Program.main_form.GetImageIndex(target.GetTargetState));
            }
        }

        private void contextMoverMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The targets get the range's port and it is opened, as the PT-61 menu does.
            OpenBT();

            // The mover menu has a single item, "Move". Clicking it shows the shared move form.
            if (e.ClickedItem.Text == "Move")
                frmMoverLiveMove.Show();

            UpdateTargetStates();
        }

        /// <summary>
        /// Sends FRND to every PT61 target in the range, whether or not it is selected. The Edge,
        /// Foe and Down buttons below follow the same pattern.
        /// </summary>
        private void metroBtnFriend_Click(object sender, EventArgs e)
        {
            OpenBT();
            foreach (clsTarget target in GetTargets())
            {
                if (target.TargetType() == clsTarget.TYPE.PT61)
                    (target as clsTargetPT61).DoAction(ACTION.FRND);
            }

            UpdateTargetStates();
        }

        private void metroBtnEdge_Click(object sender, EventArgs e)
        {
            OpenBT();
            foreach (clsTarget target in GetTargets())
            {
                if (target.TargetType() == clsTarget.TYPE.PT61)
                    (target as clsTargetPT61).DoAction(ACTION.EDGE);
            }

            UpdateTargetStates();
        }

        private void metroBtnFoe_Click(object sender, EventArgs e)
        {
            OpenBT();
            foreach (clsTarget target in GetTargets())
            {
                if (target.TargetType() == clsTarget.TYPE.PT61)
                    (target as clsTargetPT61).DoAction(ACTION.FOE);
            }
            UpdateTargetStates();
        }

        private void metroBtnDown_Click(object sender, EventArgs e)
        {
            OpenBT();
            foreach (clsTarget target in GetTargets())
            {
                if (target.TargetType() == clsTarget.TYPE.PT61)
                    (target as clsTargetPT61).DoAction(ACTION.DOWN);
            }
            UpdateTargetStates();
        }
        
        // EVEN
        private void metroButtonEvenFriend_Click(object sender, EventArgs e)
        {
            OpenBT();
            foreach (clsTarget target in GetTargets())
            {
                // Picks targets by their target number, not their list position. For example,
                // numbers 2 and 4 pass this test, and 0 also counts as even.
                if (target.TargetType() == clsTarget.TYPE.PT61 && (target.GetTargetNumber() % 2) == 0)
                    (target as clsTargetPT61).DoAction(ACTION.FRND);
            }

            UpdateTargetStates();
        }

        private void metroButtonEvenFoe_Click(object sender, EventArgs e)
        {
            OpenBT();
            foreach (clsTarget target in GetTargets())
            {
                if (target.TargetType() == clsTarget.TYPE.PT61 && (target.GetTargetNumber() % 2) == 0)
                    (target as clsTargetPT61).DoAction(ACTION.FOE);
            }
            UpdateTargetStates();
        }

        private void metroButtonEvenEdge_Click(object sender, EventArgs e)
        {
            OpenBT();
            foreach (clsTarget target in GetTargets())
            {
                if (target.TargetType() == clsTarget.TYPE.PT61 && (target.GetTargetNumber() % 2) == 0)
                    (target as clsTargetPT61).DoAction(ACTION.EDGE);
            }
            UpdateTargetStates();
        }

        private void metroButtonEvenDown_Click(object sender, EventArgs e)
        {
            OpenBT();
            foreach (clsTarget target in GetTargets())
            {
                if (target.TargetType() == clsTarget.TYPE.PT61 && (target.GetTargetNumber() % 2) == 0)
                    (target as clsTargetPT61).DoAction(ACTION.DOWN);
            }
            UpdateTargetStates();
        }

        //ODD
        private void metroButtonOddFriend_Click(object sender, EventArgs e)
        {
            OpenBT();
            foreach (clsTarget target in GetTargets())
            {
                // Uses != 0 rather than == 1. In C#, -3 % 2 is -1, so a negative odd number still
                // counts as odd.
                if (target.TargetType() == clsTarget.TYPE.PT61 && (target.GetTargetNumber() % 2) != 0)
                    (target as clsTargetPT61).DoAction(ACTION.FRND);
            }

            UpdateTargetStates();
        }

        private void metroButtonOddFoe_Click(object sender, EventArgs e)
        {
            OpenBT();
            foreach (clsTarget target in GetTargets())
            {
                if (target.TargetType() == clsTarget.TYPE.PT61 && (target.GetTargetNumber() % 2) != 0)
                    (target as clsTargetPT61).DoAction(ACTION.FOE);
            }

            UpdateTargetStates();
        }

        private void metroButtonOddEdge_Click(object sender, EventArgs e)
        {
            OpenBT();
            foreach (clsTarget target in GetTargets())
            {
                if (target.TargetType() == clsTarget.TYPE.PT61 && (target.GetTargetNumber() % 2) != 0)
                    (target as clsTargetPT61).DoAction(ACTION.EDGE);
            }

            UpdateTargetStates();
        }

        private void metroButtonOddDown_Click(object sender, EventArgs e)
        {
            // Like every other handler, this calls OpenBT before sending actions so the targets
            // hold the range's port.
            OpenBT();
            foreach (clsTarget target in GetTargets())
            {
                if (target.TargetType() == clsTarget.TYPE.PT61 && (target.GetTargetNumber() % 2) != 0)
                    (target as clsTargetPT61).DoAction(ACTION.DOWN);
            }

            UpdateTargetStates();
        }
    }
}
