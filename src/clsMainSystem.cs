/*
 * Holds the ranges, the master target list and the serial port wrappers, with the operations that
 * move targets between them. Every target lives in m_AllAvailableTargets, and each range also
 * keeps its own assigned and free lists, so adding or removing a target updates the master list
 * and the ranges together. Serial port wrappers are created on demand by GetCOMIF and reused by
 * name. Auto-detection steps a timer through target numbers, adding and interrogating one PT61 per
 * tick and dropping it if no serial number has come back by the next tick. Whole setups are saved
 * to and loaded from a CSV layout, and one program can be exported as a per-second table.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace GARVATRA
{
    public class clsMainSystem : IDisposable
    {
        public delegate void PacketDelegate(clsPacket pkt);
        /// <summary>
        /// The CSV loaders replace this list rather than clearing it, so any reference taken before
        /// a load keeps the old ranges.
        /// </summary>
        public List<clsRange> ranges;

        public delegate void CurrentTargetDelegate(int curr_target, int targets_found);
        public delegate void VoidDelegate();

        public const int MIN_TARGET_NUMBER = 0;
        public const int MAX_TARGET_NUMBER = 200;
        private const int TIMER_AUTODET_INTERVAL = 200;
        /// <summary>
        /// Master list of every known target, assigned to a range or not; the CSV loaders also
        /// replace it with a new list, and the ranges they build are given the new one.
        /// </summary>
        public List<clsTarget> m_AllAvailableTargets;
        /// <summary>
        /// Created by the first GetCOMIF call that needs it; wrappers are looked up by port name
        /// and reused.
        /// </summary>
        private List<clsCOMPort> com_ports;
        public clsPTX ptx;

        /// <summary>
        /// Number being probed by auto-detection; set to -1 on cancel and when MAX_TARGET_NUMBER is
        /// reached, and in that second case the final callback receives -1.
        /// </summary>
        private int autodet_tgt_num;
        private int autodet_tgts_found;
        private clsTarget.TYPE autodet_type;
        private String autodet_port;
        public delegate void AutoDetectHandler(int curr_target, int targets_found);
        /// <summary>
        /// Multicast delegate built by RegisterAutoDetectCallback and invoked on every tick;
        /// register a callback before AutoDetectTargets starts the timer.
        /// </summary>
        private AutoDetectHandler listOfHandlers;

        System.Timers.Timer timer;

        public clsMainSystem()
        {
            UpgradeSettings();
            ranges = new List<clsRange>();
            m_AllAvailableTargets = new List<clsTarget>();
            // Interval, AutoReset and SynchronizingObject are set by AutoDetectTargets just before
            // enabling, so the timer stays idle until then.
            timer = new System.Timers.Timer();
            timer.Elapsed += new ElapsedEventHandler(AutoDetTimerElapsed);

            ptx = new clsPTX();
        }

        private void UpgradeSettings()
        {
            // Upgrade copies user settings saved by a previous version of the application;
            // clearing the flag and saving makes this happen once.
            if (Properties.Settings.Default.CallUpgrade)
            {
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.CallUpgrade = false;
                Properties.Settings.Default.Save();
            }
        }

        public void Dispose()
        {
            try
            {
                timer.Dispose();
                ptx.Dispose();
                if (com_ports != null) foreach (clsCOMPort com in com_ports) com.Dispose();
            }
            catch (Exception ex)
            {
                Program.main_form.LogError(ex);
            }
        }

        //
        // Ranges
        //

        public void AddRange(String name, bool LiveMode, bool ProgramMode)
        {
            // Names are not checked for duplicates; GetRangeByName and RemoveRange act on the
            // first range with a given name.
            clsRange range = new clsRange(name, LiveMode, ProgramMode, m_AllAvailableTargets);
            ranges.Add(range);
        }


        //
        // Targets
        //

        public void AddAvailableTarget(int target_number, clsTarget.TYPE target_type)
        {
            // Adds to the master list only, not to any range's free list, which suits the CSV
            // loader that calls it before any range exists. TYPE.NONE creates nothing, so nothing
            // is added.
            clsTarget target = null;
            switch (target_type)
            {
                case clsTarget.TYPE.PT61:
                    target = new clsTargetPT61(target_number, clsTarget.STATE.UNKNOWN);
                    break;

                case clsTarget.TYPE.MOVER:
                    target = new clsTargetMover(target_number, clsTarget.STATE.STOPPED);
                    break;
            }

            if (target != null && !m_AllAvailableTargets.Contains(target))
            {
                m_AllAvailableTargets.Add(target);
            }
        }

        /// <summary>
        /// Returns null both when the type and number pair is already in the master list and for
        /// TYPE.NONE. A new PT61 starts UNKNOWN and a new mover STOPPED; it is then put in the
        /// master list and in each range's free list, where MoveTargetToRange can pick it up.
        /// </summary>
        public clsTarget AddTarget(int target_number, clsTarget.TYPE target_type)
        {
            clsTarget target = null;

            //Check if target already exists
            if (TargetExists(target_type,target_number))
            {
                return target;
            }

            switch (target_type)
            {
                case clsTarget.TYPE.PT61:
                    target = new clsTargetPT61(target_number, clsTarget.STATE.UNKNOWN);
                    break;

                case clsTarget.TYPE.MOVER:
                    target = new clsTargetMover(target_number, clsTarget.STATE.STOPPED);
                    break;
            }

            if (target != null)
            {
                m_AllAvailableTargets.Add(target);

                foreach (clsRange range in ranges)
                {                    
                    range.AddFreeTarget(target);
                }
            }

            return target;
        }


        //
        // Autodetect Targets
        //

        public void AutoDetAddInterrogate()
        {
            // Only PT61 is handled. Probing skips numbers already used by a PT61: starting from 0
            // with PT61 1 and 2 present, the next number is 3. The new target is bound to the
            // auto-detect port, which GetCOMIF creates as a TARGET port if it is unknown, and then
            // queried; its reply is judged on the next tick.
            switch (autodet_type)
            {
                case clsTarget.TYPE.PT61:
                    autodet_tgt_num = GetNextTargetNumber(clsTarget.TYPE.PT61, autodet_tgt_num);
                    clsTargetPT61 temp_pt61 = (clsTargetPT61)AddTarget(autodet_tgt_num, clsTarget.TYPE.PT61);
                    temp_pt61.SetCOMPort(GetCOMIF(autodet_port, COM_PORT_TYPE.TARGET));
                    temp_pt61.Interrogate();
                    break;
            }
        }

        public void AutoDetectCancel()
        {
            // The last probe still gets its check here, so a reply that arrived before the cancel
            // is counted and a silent target is removed.
            timer.Enabled = false;
            CheckCurrentAutoTarget();
            autodet_tgt_num = -1;
        }

        public void AutoDetTimerElapsed(object source, ElapsedEventArgs e)
        {
            // A tick queued to the form's thread before a cancel does nothing after it.
            if (!timer.Enabled) return;
            // Each tick first judges the target probed on the previous tick, then probes the next
            // number, so each target has one interval to answer.
            CheckCurrentAutoTarget();

            // Uses >= rather than == because GetNextTargetNumber can step past 200 when 200 is
            // already taken.
            if (autodet_tgt_num >= MAX_TARGET_NUMBER)
            {
                // Set before AutoDetectCancel so its CheckCurrentAutoTarget looks up number -1,
                // finds nothing and does not count the target just checked a second time.
                autodet_tgt_num = -1;
                AutoDetectCancel();
            }
            else
            {
                AutoDetAddInterrogate();
            }

            // Reports after every tick, including the final one where the number is -1.
            listOfHandlers(autodet_tgt_num, autodet_tgts_found);
        }

        public void AutoDetectTargets(clsTarget.TYPE type, String port)
        {
            autodet_port = port;
            autodet_type = type;

            if(timer == null)
            {
                timer = new System.Timers.Timer();
                timer.Elapsed += new ElapsedEventHandler(AutoDetTimerElapsed);
            }
            // Ticks run on the main form's thread, as every other change to ranges and targets does.
            timer.SynchronizingObject = Program.main_form;
            // Each probed target has about 200 ms to answer before it is judged.
            timer.Interval = TIMER_AUTODET_INTERVAL;
            timer.AutoReset = true;
            timer.Enabled = true;

            // Starts at 0, but AutoDetAddInterrogate increments before probing, so the first
            // number tried is 1, or the first unused one above it.
            autodet_tgt_num = MIN_TARGET_NUMBER;
            autodet_tgts_found = 0;

            // The first probe goes out now instead of after the first interval.
            AutoDetAddInterrogate();
        }

        // Check if last target exists. If none found, remove it.
        private void CheckCurrentAutoTarget()
        {
            // GetTarget searches by PT61 type, so the cast holds for anything found. A missing
            // target, such as number -1, is ignored.
            clsTargetPT61 temp_pt61 = (clsTargetPT61)GetTarget(clsTarget.TYPE.PT61, autodet_tgt_num);
            if (temp_pt61 == null) return;

            // A null serial number is taken as no reply, and the target is removed from the master
            // list and every range; any serial number counts as found.
            if (temp_pt61.GetSerialNumber() == null)
            {
                RemoveTarget(clsTarget.TYPE.PT61, autodet_tgt_num);
            }
            else        //No error, serial number was returned
            {
                autodet_tgts_found++;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for a plain clsCOMPort; only EnableReceiveHandler
        /// catches and logs it.
        /// </summary>
        public void DisableReceiveHandler(clsCOMPort port)
        {
            ((clsTargetCOMPort)port).DisableReceiveHandler();
        }

        public void EnableReceiveHandler(clsCOMPort port)
        {
            try
            {
                ((clsTargetCOMPort)port).EnableReceiveHandler();
            }
            catch (Exception ex)
            {
                Program.main_form.LogError(ex);
            }
        }
        
        public clsCOMPort GetCOMIF(string COM_port, COM_PORT_TYPE type)
        {
            clsCOMPort com = null;

            // An empty name returns null without creating com_ports.
            if (COM_port == "") return null;

            if (com_ports != null)
            {
                // Matching is by ToString, which returns the port name, so the first request for a
                // name fixes whether it is a plain or a TARGET wrapper; later requests get that
                // wrapper whatever type they ask for.
                foreach (clsCOMPort port in com_ports)
                {
                    if (port.ToString() == COM_port) return port;
                }
            }
            else com_ports = new List<clsCOMPort>();

            // A type other than NORMAL or TARGET yields null and adds nothing.
            if (type == COM_PORT_TYPE.NORMAL)
            {
                com = new clsCOMPort(COM_port);
                com_ports.Add(com);
            }
            else if(type == COM_PORT_TYPE.TARGET)
            {
                com = new clsTargetCOMPort(COM_port);
                com_ports.Add(com);
            }
            
            
            return com;
        }

        // Finds next ID starting from 'target_num' for target of specified type.
        public int GetNextTargetNumber(clsTarget.TYPE type, int target_num)
        {
            // Increments at least once, so the result is always above target_num; from 4 with 5
            // and 6 taken it returns 7. There is no upper bound.
            do
            {
                target_num++;
            }
            while (GetTarget(type, target_num) != null);

            return target_num;
        }

        public List<String> GetRangeNames()
        {
            List<String> range_names = new List<String>();
            foreach (clsRange range in ranges)
            {
                range_names.Add(range.GetName());
            }

            return range_names;
        }

        public clsRange GetRangeByName(String name)
        {
            // Returns the first range with the name, or null if there is none; callers such as
            // MoveTargetToRange dereference the result directly.
            clsRange range = null;
            foreach (clsRange r in ranges)
            {
                if (r.GetName() == name)
                {
                    range = r;
                    break;
                }
            }

            return range;
        }

        /// <summary>
        /// Returns the first match; null when neither the ranges nor the master list hold that type
        /// and number.
        /// </summary>
        public clsTarget GetTarget(clsTarget.TYPE target_type, int target_number)
        {
            // Searches range lists first, then m_AllAvailableTargets, so a target that no range
            // knows of, such as one added before any range, is found too.
            foreach (clsRange range in ranges)
            {
                foreach (clsTarget target in range.GetFreeTargets())
                {
                    if (target.TargetType() == target_type
                        && target.GetTargetNumber() == target_number)
                    {
                        return target;
                    }
                }
                foreach (clsTarget target in range.GetTargets())
                {
                    if (target.TargetType() == target_type
                        && target.GetTargetNumber() == target_number)
                    {
                        return target;
                    }
                }
            }
            foreach (clsTarget target in m_AllAvailableTargets)
            {
                if (target.TargetType() == target_type
                    && target.GetTargetNumber() == target_number)
                {
                    return target;
                }
            }
            return null;
        }

        public void MoveTargetToRange(String type_str, int target_number, String range)
        {
            clsTarget.TYPE type = clsTarget.TYPE.NONE;

            try
            {
                // The type string is matched against enum names exactly; an unmatched string
                // leaves TYPE.NONE.
                foreach (clsTarget.TYPE t in Enum.GetValues(typeof(clsTarget.TYPE)))
                {
                    if (t.ToString() == type_str)
                    {
                        type = t;
                        break;
                    }
                }

                // The target joins the range's assigned list before leaving its free list, then
                // takes the range's port. Any exception, such as an unknown range name making
                // GetRangeByName return null, is logged and the move stops where it failed.
                clsTarget free_target = GetRangeByName(range).GetFreeTarget(type, target_number);
                GetRangeByName(range).AddTarget(free_target);
                GetRangeByName(range).RemoveFreeTarget(free_target);
                free_target.SetCOMPort(GetRangeByName(range).COMport);

            }
            catch (Exception ex)
            {
                Program.main_form.LogError(ex);
            }

        }

        public void RegisterAutoDetectCallback(AutoDetectHandler callback_func)
        {
            // Several callbacks can be added; each is called on every auto-detect tick.
            listOfHandlers += callback_func;
        }

        public void RemoveRange(String name)
        {
            foreach (clsRange range in ranges)
            {
                if (range.GetName() == name)
                {
                    // Returning right after Remove avoids continuing the foreach over a changed
                    // list, which would throw InvalidOperationException.
                    ranges.Remove(range);
                    return;
                }
            }

        }

        public void RemoveTarget(clsTarget.TYPE target_type, int target_number)
        {
            // An unknown pair gives null, which the other overload ignores.
            clsTarget target = GetTarget(target_type, target_number);
            RemoveTarget(target);
        }

        public void RemoveTarget(clsTarget target)
        {
            if (target != null)
            {
                // Removed from the master list and from both the assigned and the free list of
                // each range.
                m_AllAvailableTargets.Remove(target);
                foreach (clsRange range in ranges)
                {
                    range.RemoveTarget(target);
                    range.RemoveFreeTarget(target);
                }
            }
        }

        public void RemoveTargetFromRange(String type_str, int target_number, String range)
        {
            clsTarget.TYPE type = clsTarget.TYPE.NONE;

            foreach (clsTarget.TYPE t in Enum.GetValues(typeof(clsTarget.TYPE)))
            {
                if (t.ToString() == type_str)
                {
                    type = t;
                    break;
                }
            }

            // Reverse of MoveTargetToRange: the target goes back to the range's free list before
            // leaving its assigned list. Its port is left as it was, and with no try block here
            // exceptions reach the caller.
            clsTarget target = GetRangeByName(range).GetTarget(type, target_number);
            GetRangeByName(range).AddFreeTarget(target);
            GetRangeByName(range).RemoveTarget(target);
        }

        // Returns true of target of specified type and number already exists; otherwise false
        public bool TargetExists(clsTarget.TYPE target_type, int target_number)
        {
            // Checks only the master list, not the range lists that GetTarget also searches.
            foreach (clsTarget target in m_AllAvailableTargets)
            {
                if (target.GetTargetNumber() == target_number
                    && target.TargetType() == target_type) return true;
            }
            return false;
        }   



        //
        // CSV
        //

        public void LoadCSV(String file_path)
        {
            try
            {
                // The first line picks the layout: a line containing FreeTargets marks the layout
                // SaveCSV writes, and anything else goes to the older single-range reader. An
                // empty file makes line null, and that exception, like any parse error, is logged,
                // keeping whatever was loaded up to that point.
                if (File.Exists(file_path))
                {
                    PRIDEVIO.hasBeenEntered = true;
                    using (TextReader tr = new StreamReader(file_path))
                    {
                        string line = tr.ReadLine();

                        if (line.Contains("FreeTargets"))
                        {
                            ProcessNewFormatCSV(tr, line);
                        }
                        else
                        {
                            ProcessOldFormatCSV(tr, line);
                        }
                    }
                }
                else
                {
                    Program.main_form.LogError("File does not exist: " + file_path);
                    MessageBox.Show("File does not exist: " + file_path, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                Program.main_form.LogError(ex);
            }
        }

        private void ProcessNewFormatCSV(TextReader tr, String first_line)
        {
            // Clear list of targets before loading from file
            ranges = new List<clsRange>();
            // Both lists are replaced before parsing, so loaded data does not merge with the
            // current setup.
            m_AllAvailableTargets = new List<clsTarget>();

            if (first_line.Contains("FreeTargets"))
            {
                // Expected layout: FreeTargets,N; a line of N entries; Ranges,M; then for each
                // range RangeName,name,port, Target,T, a line of T entries, Programs,P, and for
                // each program ProgramName,name, Seconds,S and S action rows.
                string[] split = first_line.Split(',');
                int num_free_targets = Convert.ToInt32(split[1]);

                string line = tr.ReadLine();
                split = line.Split(',');

                // One colon anywhere on the line means every entry carries its number:
                // PT61:3,PT61:5 gives targets 3 and 5, while PT61,PT61 gives 1 and 2 from the
                // positions.
                bool target_number_exsists = false;
                if (line.Contains(":"))
                    target_number_exsists = true;

                //Add Free Targets
                for (int i = 0; i < num_free_targets; i++)
                {
                    int target_number = i + 1;
                    string[] target_pair = split[i].Split(':');

                    // The type is compared below against the PT61, NONE and MOVER names; anything
                    // else is skipped, and NONE adds nothing.
                    string target_type = target_pair[0];
                    if (target_number_exsists)
                        target_number = Convert.ToInt32(target_pair[1]);

                    //Add Targets
                    if (target_type == clsTarget.TYPE.PT61.ToString())
                    {
                        AddAvailableTarget(target_number, clsTarget.TYPE.PT61);
                    }
                    else if (target_type == clsTarget.TYPE.NONE.ToString())
                    {
                        AddAvailableTarget(target_number, clsTarget.TYPE.NONE);
                    }
                    else if (target_type == clsTarget.TYPE.MOVER.ToString())
                    {
                        AddAvailableTarget(target_number, clsTarget.TYPE.MOVER);
                    }
                }


                // Ranges
                //Line: # of Ranges
                line = tr.ReadLine();

                split = line.Split(',');
                int num_of_ranges = Convert.ToInt32(split[1]);
                for (int i = 0; i < num_of_ranges; i++)
                {
                    //Line: Name of Range
                    line = tr.ReadLine();
                    split = line.Split(',');
                    string name = split[1];
                    // An empty port field, as SaveCSV writes for a range without a port, makes
                    // GetCOMIF return null.
                    string comport = split[2];


                    // Every range this loader builds has both mode flags true and is given the new
                    // master list.
                    clsRange current_range = new clsRange(name, true, true, m_AllAvailableTargets);
                    
                    // COM
                    current_range.COMport = Program.system.GetCOMIF(comport, COM_PORT_TYPE.TARGET);

                    // Add range to list
                    ranges.Add(current_range);

                
                    //Targets 
                    line = tr.ReadLine();
                    split = line.Split(',');
                    int num_of_targets = Convert.ToInt32(split[1]);
                    line = tr.ReadLine();
                    split = line.Split(',');
                    // Recomputed for each range's entry line, so lines may differ in whether they
                    // carry numbers.
                    target_number_exsists = false;
                    if (line.Contains(":"))
                        target_number_exsists = true;

                    for (int j = 0; j < num_of_targets; j++)
                    {
                        int target_number = j + 1;

                        string[] target_pair = split[j].Split(':');

                        string target_type = target_pair[0];
                        if (target_number_exsists)
                            target_number = Convert.ToInt32(target_pair[1]);

                        //Add Targets
                        if (target_type == clsTarget.TYPE.PT61.ToString())
                        {
                            // AddTarget leaves the lists unchanged when the FreeTargets line
                            // already listed this pair; MoveTargetToRange then assigns the target
                            // to this range.
                            AddTarget(target_number, clsTarget.TYPE.PT61);
                            MoveTargetToRange(clsTarget.TYPE.PT61.ToString(), target_number, name);
                        }
                        else if (target_type == clsTarget.TYPE.NONE.ToString())
                        {
                            AddTarget(target_number, clsTarget.TYPE.NONE);
                            MoveTargetToRange(clsTarget.TYPE.NONE.ToString(), target_number, name);
                        }
                        else if (target_type == clsTarget.TYPE.MOVER.ToString())
                        {
                            AddTarget(target_number, clsTarget.TYPE.MOVER);
                            MoveTargetToRange(clsTarget.TYPE.MOVER.ToString(), target_number, name);
                        }

                    }

                    // Programs
                    line = tr.ReadLine();

                    split = line.Split(',');
                    int num_of_programs = Convert.ToInt32(split[1]);

                    for (int j = 0; j < num_of_programs; j++)
                    {
                        //Name
                        line = tr.ReadLine();
                        split = line.Split(',');
                        String program_name = split[1];
                        //Seconds
                        line = tr.ReadLine();
                        split = line.Split(',');
                        int seconds = Convert.ToInt32(split[1]);
                        clsProgramSequence progSeq = new clsProgramSequence(program_name, seconds);

                        // Row k gives the actions for second k; the row's own leading number is
                        // skipped, and column jj belongs to the range's target at index jj-1 in
                        // assignment order. With targets 1, 2 and 3, a fourth row of 3,FRND,,FOE
                        // gives second 3 FRND on target 1 and FOE on target 3.
                        for (int k = 0; k < seconds; k++)
                        {
                            line = tr.ReadLine();
                            split = line.Split(',');
                            for (int jj = 1; jj < split.Length; jj++) //First spilt is second count #
                            {
                                clsTarget curr_target = current_range.GetTarget(jj - 1);
                                String action = split[jj];
                                if (action != "")
                                {
                                    clsAction new_action = null;
                                    // A PAUSE cell becomes one range-wide action, and the break
                                    // skips the rest of the row.
                                    if (action == ACTION.PAUSE.ToString())
                                    {
                                        new_action = new clsRangeAction(current_range, ACTION.PAUSE, k);
                                        progSeq.AddAction(new_action);
                                        break;
                                    }
                                    else
                                    {
                                        if (curr_target.TargetType() == clsTarget.TYPE.PT61)
                                        {
                                            // Enum.Parse ignores case; a name that is not an
                                            // ACTION throws, which LoadCSV logs, ending the load.
                                            new_action = new clsPT61Action(k, (clsTargetPT61)curr_target, (ACTION)Enum.Parse(typeof(ACTION), action, true));
                                        }
                                        progSeq.AddAction(new_action);
                                    }
                                }
                            }
                        }
                        current_range.AddProgram(progSeq);
                    }



                }
            }
            else
            {
                //Invalid CSV
                Program.main_form.LogError("Invalid .PRIDEVIO file format");
                MessageBox.Show("Invalid .PRIDEVIO file format", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            
        }

        private void ProcessOldFormatCSV(TextReader tr, String first_line)
        {
            // Clear list of targets before loading from file
            ranges = new List<clsRange>();
            m_AllAvailableTargets = new List<clsTarget>();
            

            // In the older layout a quoted Target line gives the target count, followed by a
            // legacy line, a line with the second count, and then one quoted cell per line.
            // Everything goes into one range named Range on COM1, with PT61 targets numbered 1 to
            // N.
            if (first_line.Contains("\"Target\""))
            {
                String range_name = "Range";
                String comport = "COM1";

                clsRange range = new clsRange(range_name, true, true, m_AllAvailableTargets);
                range.COMport = Program.system.GetCOMIF(comport, COM_PORT_TYPE.TARGET);
                ranges.Add(range);

                string[] split = first_line.Split(',');
                int num_targets = Convert.ToInt32(split[1]);

                for (int i = 0; i < num_targets; i++)
                {
                    AddTarget(i + 1, clsTarget.TYPE.PT61);
                    MoveTargetToRange(clsTarget.TYPE.PT61.ToString(), i + 1, range_name);
                }
                int PTX1_seconds = Convert.ToInt32(tr.ReadLine().Replace("\"", "").Split(',')[1]); //this is an old legacy pt61_msg, not needed for PRIDEVIO 

                int num_seconds = Convert.ToInt32(tr.ReadLine().Split(',')[1]);
                clsProgramSequence progSeq = new clsProgramSequence("PTX1", num_seconds);
                // Cells come second by second, one line per target within each second: with 2
                // targets and 3 seconds six lines follow, and the second of them is target 2 at
                // second 0.
                for (int second = 0; second < num_seconds; second++)
                {
                    for (int target = 0; target < num_targets; target++)
                    {
                        String s = tr.ReadLine();
                        s = s.Replace("\"", "");
                        clsTarget curr_target = range.GetTarget(target);
                        if (s != "")
                        {
                            // Old spelled-out names are mapped to ACTION names, and other text
                            // goes to Enum.Parse unchanged. Pause here becomes a PT61 action, not
                            // a range action.
                            if (s == "Friend")
                                s = "FRND";
                            else if (s == "Edge")
                                s = "EDGE";
                            else if (s == "Foe")
                                s = "FOE";
                            else if (s == "Down")
                                s = "DOWN";
                            else if (s =="Pause")
                                s = "PAUSE";

                            clsAction new_action = null;
                            if (curr_target.TargetType() == clsTarget.TYPE.PT61)
                            {
                                new_action = new clsPT61Action(second, (clsTargetPT61)curr_target, (ACTION)Enum.Parse(typeof(ACTION), s, true));
                            }
                            progSeq.AddAction(new_action);
                        }
                    }
                }
                range.AddProgram(progSeq);
            }
            else
            {
                //Invalid CSV
                Program.main_form.LogError("Invalid .PRIDEVIO file format");
                MessageBox.Show("Invalid .PRIDEVIO file format", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        public void SaveCSV(String file_path)
        {
            StringBuilder s = new StringBuilder();

            // FreeTargets
            // Example: "FreeTargets,2"
            // Example: "PT61:3,PT61:5"
            s.Append("FreeTargets," + m_AllAvailableTargets.Count.ToString() + "\r\n");
            // Every master-list target is written, assigned ones included, so on load each exists
            // before the range sections move it.
            foreach (clsTarget free_target in m_AllAvailableTargets)
            {
                s.Append(free_target.TargetType().ToString() + ":" + free_target.GetTargetNumber().ToString() + ",");
            }
            s.Remove(s.Length-1, 1);    //Remove trailing comma
            s.Append("\r\n");


            // Ranges
            //Line: # of Ranges
            s.Append("Ranges," + ranges.Count.ToString() + "\r\n");
            foreach (clsRange range in ranges)
            {
                // Range Name
                //Line: Name of Range
                int num_of_targets = range.GetTargets().Count;
                int num_of_programs = range.GetPrograms().Count;
                string name = range.GetName();
                string comPort = "";
                // A range without a port is written with an empty port field.
                if (range.COMport != null && range.COMport.port != null)
                    comPort = range.COMport.port.PortName;

                s.Append("RangeName," + name + "," + comPort + "\r\n");

                // Target
                //Line: A PT61 is defined by "PT61:" followed by <Target Number>
                s.Append("Target," + num_of_targets.ToString() + "\r\n");
                foreach (clsTarget range_target in range.GetTargets())
                {
                    s.Append(range_target.TargetType().ToString() + ":" + range_target.GetTargetNumber().ToString() + ",");
                }

                s.Remove(s.Length - 1, 1);    //Remove trailing comma
                s.Append("\r\n");

                // Program
                //Line: # of Programs
                s.Append("Programs," + num_of_programs.ToString() + "\r\n");
                foreach (clsProgramSequence prog in range.GetPrograms())
                {
                    s.Append("ProgramName," + prog.GetProgramName() + "\r\n");

                    // Number of Second Rows to follow
                    int num_of_rows = prog.GetTotalSeconds();
                    s.Append("Seconds," + num_of_rows.ToString() + "\r\n");

                    //  Example Row
                    //  "1,SLOW,FRND,x,..."
                    // Actions
                    for (int second = 0; second < num_of_rows; second++)
                    {
                        // Cells follow the range's targets in order, and empty cells keep the
                        // column positions: with targets 1 and 2 and only FRND on target 2 at
                        // second 2, the row is 2,,FRND.
                        s.Append(second.ToString() + ",");

                        if (prog.GetSecondActions(second).Count > 0)
                        {
                            for (int target = 0; target < num_of_targets; target++)
                            {
                                bool action_found = false;
                                // The first match wins: a range action listed ahead of this
                                // target's own action fills the column instead.
                                foreach (clsAction a in prog.GetSecondActions(second))
                                {
                                    // Only classes whose direct base is clsTargetAction pass this
                                    // name test.
                                    if (a.GetType().BaseType.Name == "clsTargetAction")
                                    {
                                        // Columns follow the range's targets, as LoadCSV reads them.
                                        if (((clsTargetAction)a).target == range.GetTargets()[target])
                                        {
                                            s.Append(Convert.ToString(a) + ",");
                                            action_found = true;
                                            break;
                                        }
                                    }
                                    else if (a.GetType().Name == "clsRangeAction")
                                    {
                                        // Action is 'Pause'
                                        s.Append(Convert.ToString(a) + ",");
                                        action_found = true;
                                        break;
                                    }

                                }
                                if (!action_found)
                                {
                                    s.Append(",");
                                }
                            }

                            s.Remove(s.Length - 1, 1);    //Remove trailing comma
                            s.Append("\r\n");
                        }
                        else    //No ACTIONS found for current second
                        {
                            // An empty second writes its number followed by T commas, which a load
                            // reads as T empty cells.
                            for (int target = 0; target < num_of_targets; target++)
                            {                               
                                s.Append(",");
                            }
                            s.Remove(s.Length - 1, 1);    //Remove trailing comma
                            s.Append("\r\n");
                        }

                    }
                }
            }

            // Write to file stream
            try
            {
                using (StreamWriter outfile = new StreamWriter(file_path))
                {
                    // StreamWriter replaces any existing file; a write failure is logged, not
                    // thrown.
                    outfile.Write(s);
                }
            }
            catch (Exception ex)
            {
                Program.main_form.LogError(ex);
            }
        }

        /// <summary>
        /// Exports one program as a table: a SEC,T&lt;number&gt; header, then one row per second
        /// with each target's action, or NONE. The program is found by name across all ranges, and
        /// the last match wins because the loops do not stop at the first.
        /// </summary>
        public void createACSV(String selection, String filepath)
        {
            clsProgramSequence program = null;
            clsRange range = null;

            // Look for program match based on name
            foreach (clsRange r in Program.system.ranges)
            {
                foreach (clsProgramSequence prog in r.GetPrograms())
                {
                    if (prog.GetProgramName() == selection)
                    {
                        program = prog;
                        range = r;
                    }
                }
            }

            var s = new StringBuilder();        // This is what we will be writing out to a file

            // num_targs and num_secs are the MAXIMUM for the selected program
            int num_targs = range.GetTargets().Count;        // there can be more than one target in a program, so we will need to find the max 
            int num_secs = program.GetTotalSeconds();        // the number of seconds does not always need to match though for each target (T1 may end before T2 does)

            // Write the first row of the .CSV file
            List<clsTarget> Targets = range.GetTargets();
            s.Append("SEC");
            foreach (clsTarget Target in Targets)
            {
                // Targets 3 and 7 give the header SEC,T3,T7.
                s.Append(",T" + Target.GetTargetNumber().ToString());
            }
            s.Append("\r\n");
            // Write all other rows of the CSV file
            // the following for loops search every second of the selected program (0 to num_secs)...
            //... for every target (0 to num_targs), and writes the cooresponding ACTION (ex FRND) to add to the CSV file
            for (int second = 0; second < num_secs; second++)
            {
                s.Append(second.ToString() + ",");

                for (int target = 0; target < num_targs; target++)
                {
                    bool action_found = false;
                    foreach (clsAction a in program.GetSecondActions(second))
                    {
                        if (a.GetType().BaseType.Name == "clsTargetAction")
                        {
                            if (((clsTargetAction)a).target == Targets[target])
                            {
                                s.Append(Convert.ToString(a) + ",");
                                action_found = true;
                                break;
                            }
                        }
                        else if (a.GetType().Name == "clsRangeAction")
                        {
                            s.Append(Convert.ToString(a) + ",");
                            action_found = true;
                            break;
                        }

                    }
                    if (!action_found)
                    {
                        s.Append("NONE,");
                    }
                }

                s.Remove(s.Length - 1, 1);    //Remove trailing comma
                s.Append("\r\n");

            }
            // Drops the CRLF after the last row; for a zero-second program that is the header's
            // CRLF.
            s.Remove(s.Length - 2, 2); // Remove trailing line break

            // Write to file stream
            try
            {
                using (StreamWriter outfile = new StreamWriter(filepath))
                {
                    outfile.Write(s);
                }
            }
            catch (Exception ex)
            {
                Program.main_form.LogError(ex);
            }


        }

    }
}
