/*
 * Groups the targets, program sequences and optional serial port of one range. Targets start in
 * the free list, copied from the list passed to the constructor, and are added to or removed from
 * either list through the Add and Remove methods. Removing a target through those methods also
 * strips its actions from every stored program.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GARVATRA
{
    public class clsRange
    {
        protected List<clsProgramSequence> programs;
        protected List<clsTarget> targets;
        protected List<clsTarget> free_targets; //list of targets that are not linked to any ports
        private string range_name;

        public double actionDelay; //the delay between the start of head and target actions in a live-mode program

        public bool LiveMode;
        public bool ProgramMode; //true if the system is programming the gear (no serial port)

        public clsCOMPort COMport; //the scoring system communication port. Null if no system is assigned to this range

        public clsRange(string name, bool LiveMode, bool ProgramMode, List<clsTarget> all_available_targets)
        {
            range_name = name;
            this.LiveMode = LiveMode;
            this.ProgramMode = ProgramMode;
            targets = new List<clsTarget>();
            free_targets = new List<clsTarget>();

            // The caller's list is copied into a new list, so later changes to either list do not
            // affect the other, though the target objects themselves are shared.
            foreach (clsTarget t in all_available_targets)
            {
                free_targets.Add(t);
            }
            programs = new List<clsProgramSequence>();
        }

        public void SetDelay(double delay)
        {
            actionDelay = delay;
        }

        public void AddProgram(clsProgramSequence seq)
        {
            // Program names act as keys: a sequence whose name matches an existing one is dropped
            // silently rather than replacing it.
            bool prog_found = false;
            foreach (clsProgramSequence s in programs)
            {
                if (s.GetProgramName() == seq.GetProgramName())
                {
                    prog_found = true;
                    break;
                }
            }
            
            if (!prog_found)
            {
                programs.Add(seq);
            }
        }

        public void AddTarget(clsTarget target)
        {
            targets.Add(target);
        }

        public void AddFreeTarget(clsTarget free_target)
        {
            free_targets.Add(free_target);
        }

        public string GetName() { return range_name; }

        public List<clsProgramSequence> GetPrograms() { return programs; }

        /// <summary>
        /// Returns the first program whose name matches exactly, or null.
        /// </summary>
        public clsProgramSequence GetProgramByName(string name)
        {
            clsProgramSequence requested_program = null;

            foreach (clsProgramSequence s in programs)
            {
                if (name == s.GetProgramName())
                {
                    requested_program = s;
                    break;
                }
            }

            return requested_program;
        }

        /// <summary>
        /// Only the linked targets list is searched; free targets need GetFreeTarget.
        /// </summary>
        public clsTarget GetTarget(clsTarget.TYPE target_type, int target_number)
        {
            foreach (clsTarget t in targets)
            {
                if (t.TargetType() == target_type && t.GetTargetNumber() == target_number)
                {
                    return t;
                }
            }
            return null;
        }

        public clsTarget GetFreeTarget(clsTarget.TYPE target_type, int target_number)
        {
            foreach (clsTarget t in free_targets)
            {
                if (t.TargetType() == target_type && t.GetTargetNumber() == target_number)
                {
                    return t;
                }
            }
            return null;
        }

        /// <summary>
        /// The live lists are returned, so callers that change them directly skip the program
        /// cleanup done in RemoveTarget and RemoveFreeTarget.
        /// </summary>
        public List<clsTarget> GetTargets()
        {
            return targets;
        }

        public List<clsTarget> GetFreeTargets()
        {
            return free_targets;
        }

        /// <summary>
        /// Gives -1 when no target matches, since IndexOf is then asked for null.
        /// </summary>
        public int GetTargetIndex(clsTarget.TYPE target_type, int target_number)
        {
            return targets.IndexOf(GetTarget(target_type, target_number));
        }

        public int GetTargetIndex(clsTarget target)
        {
            return targets.IndexOf(target);
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException for an index outside the list.
        /// </summary>
        public clsTarget GetTarget(int index)
        {
            return targets[index];
        }

        public void DeleteProgram(string name)
        {
            // An unknown name makes this a no-op, because List.Remove of a null that is not in the
            // list returns false.
            programs.Remove(GetProgramByName(name));
        }

        /// <summary>
        /// The target leaves the list first, then every program drops its actions for this target.
        /// </summary>
        public void RemoveTarget(clsTarget target)
        {
            targets.Remove(target);
            
            //remove this target from all programs
            foreach (clsProgramSequence seq in programs)
            {
                seq.RemoveAllTargetActions(target);
            }
        }

        public void RemoveFreeTarget(clsTarget free_target)
        {
            free_targets.Remove(free_target);

            //remove this target from all programs
            foreach (clsProgramSequence seq in programs)
            {
                seq.RemoveAllTargetActions(free_target);
            }
        }
    }
}
