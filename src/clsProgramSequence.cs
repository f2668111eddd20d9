#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace GARVATRA {
	/// <summary>
	/// Holds a named, time-ordered list of actions and encodes them for upload. Target actions are
	/// kept ordered by second and then by target number, and range actions are placed before any
	/// action at the same second.
	/// </summary>
	public class clsProgramSequence {
		private const int NUM_FIRST_PACKET_ACTIONS = 127;
		private const int NUM_REMAINING_PACKET_ACTIONS = 128;

		private string name;
		private int total_seconds;
		private List<clsAction> actions;

		public clsProgramSequence() {
			actions = new List<clsAction>();
		}

		public clsProgramSequence(string name, int init_seconds) : this() {
			this.name = name;
			this.total_seconds = init_seconds;
		}

		public void AddSeconds(int seconds) {
			this.total_seconds += seconds;
		}

		public void AddAction(clsAction new_act) {
			// Stays -1 when no later action is found, which appends the new action at the end of
			// the list.
			int min_index = -1;

			if (new_act == null) {
				// This could happen at the end of a received sequence
				return;
			}

			// Extends the program so that it always runs at least one second past the newest
			// action.
			if (new_act.seconds >= total_seconds) {
				total_seconds = new_act.seconds + 1;
			}

			// Duplicates are removed before the insert point is searched, so the index found is
			// taken from the list after removal.
			if (new_act is clsTargetAction) {
				// Remove any previous target actions for the new action target + time
				RemoveTargetActionDuplicates(new_act);
				clsTargetAction tar_act = (clsTargetAction)new_act;

				// Find the insert point for this new action
				foreach (clsTargetAction act in actions.OfType<clsTargetAction>()) {
					try {
						// Only PT61 and mover actions decide the insert point. Other target action
						// types never move it.
						if (act is clsPT61Action || act is clsMoverAction) {
							if (act.seconds > new_act.seconds) {
								min_index = actions.IndexOf(act);
								break;
							} else if (act.seconds == new_act.seconds && act.target.GetTargetNumber() > tar_act.target.GetTargetNumber()) {
								min_index = actions.IndexOf(act);
								break;
							}
						}
					} catch (Exception ex) {
						// A target that cannot be resolved drops the whole action, and nothing is
						// inserted.
						Program.main_form.LogError(new MsgBoxException("Target does not exist in this range", ex));
						return;
					}
				}
				// A later range action bounds the insert point too, keeping the list in time order.
				int later_range_index = actions.FindIndex(a => a is clsRangeAction && a.seconds > new_act.seconds);
				if (later_range_index != -1 && (min_index == -1 || later_range_index < min_index)) {
					min_index = later_range_index;
				}
			} else if (new_act is clsRangeAction) {
				List<clsAction> rem_list;

				switch (new_act.action) {
				case ACTION.FRND:
				case ACTION.EDGE:
				case ACTION.FOE:
				case ACTION.DOWN:
				case ACTION.TOGGLE:
				case ACTION.PAUSE:
					// A range action fills its whole second, so every action at that second is removed
					rem_list = GetSecondActions(new_act.seconds);
					RemoveActions(rem_list);

					// Find the insert point for this new action
					foreach (clsAction act in actions) {
						// Uses >=, so the range action goes in front of any action already at that
						// second.
						if (act.seconds >= new_act.seconds) {
							min_index = actions.IndexOf(act);
							break;
						}
					}
					break;
				case ACTION.DELAY:
					// DELAY actions are never stored. They return before the insert.
					return;
				}
			}

			if (min_index == -1) {
				actions.Add(new_act);
			} else {
				actions.Insert(min_index, new_act);
			}

			if (new_act is clsMoverAction) {
				// Start locations are rebuilt after the insert, because a new mover action changes
				// where every later move for that target begins.
				VerifyMoverActions((clsMoverAction)new_act);
			}
		}

		/// <summary>
		/// Perform all actions in the time slot indicated (typically during program execution)
		/// </summary>
		/// <param name="second">Time slot containing actions to be executed</param>
		/// <returns></returns>
		public ACTION ExecuteSecondAction(int second) {
			// Target actions are run in list order. The first range action found stops the loop
			// and is returned, so the caller handles range actions.
			List<clsAction> second_actions = GetSecondActions(second);

			foreach (clsAction action in second_actions) {
				if (action is clsPT61Action) {
					clsPT61Action a = (clsPT61Action)action;
					((clsTargetPT61)a.target).DoAction(a.action);
				}

				if (action is clsMoverAction) {
					clsMoverAction a = (clsMoverAction)action;
					((clsTargetMover)a.target).Move(a.dest, a.Speed);
				}

				if (action is clsRangeAction) {
					return action.action;
				}
			}

			return ACTION.NONE;
		}

		/// <summary>
		/// Identifies the movers location at the passed moment in time.
		/// </summary>
		/// <param name="target">Mover target number to look up</param>
		/// <param name="sec">time location to search for</param>
		/// <returns></returns>
		public LOCATIONS GetMoverPosition(clsTargetMover target, int sec) {
			clsMoverAction m_act;
			LOCATIONS loc = LOCATIONS.POS_HOME;

			foreach (clsAction act in actions) {
				if (act is clsMoverAction) {
					m_act = (clsMoverAction)act;
					// Uses a strict <, so a move that starts at sec is not yet counted. The last
					// earlier move wins because the list is time-ordered.
					if (m_act.seconds < sec && m_act.target.GetTargetNumber() == target.GetTargetNumber()) {
						loc = m_act.dest;
					}
				}
			}

			return loc;
		}

		public string GetProgramName() {
			return name;
		}

		/// <summary>
		/// Returns a list of the different PT61 target numbers contained in this program sequence
		/// </summary>
		/// <returns></returns>
		public List<int> GetPT61TargetNumbers() {
			List<int> num_list = new List<int>();
			foreach (clsTargetAction t_act in actions.OfType<clsPT61Action>()) {
				if (!num_list.Contains(t_act.target.GetTargetNumber())) {
					num_list.Add(t_act.target.GetTargetNumber());
				}
			}
			return num_list;
		}

		public byte[] GetPTXByteArray() {
			byte[] tmp_pkt = null;
			int curr_pos = 0;
			int last_sec = 0;

			// Starts at two bytes per action. AddActionToArray grows the array in 256-byte steps
			// when delay bytes or longer packets need more room.
			byte[] pkt = new byte[actions.Count * 2];

			foreach (clsAction action in actions) {
				tmp_pkt = null;

				// A time change is written as a 0xfd marker with the seconds delta. For example,
				// actions at 0, 3 and 10 produce deltas of 3 and 7. A gap over 255 seconds, more
				// than one byte holds, is written as markers of 255 first.
				while (action.seconds - last_sec > 255) {
					tmp_pkt = new byte[] { 0xfd, 255 };
					last_sec += 255;
					AddActionToArray(ref tmp_pkt, ref pkt, ref curr_pos);
				}
				if (action.seconds != last_sec) {
					tmp_pkt = new byte[2];
					tmp_pkt[0] = 0xfd;
					tmp_pkt[1] = (byte)(action.seconds - last_sec);
					last_sec = action.seconds;
					AddActionToArray(ref tmp_pkt, ref pkt, ref curr_pos);
					tmp_pkt = null;
				}

				if (action is clsPT61Action) {
					tmp_pkt = ((clsPT61Action)action).GetPTXPacket();
				} else if (action is clsRangeAction) {
					tmp_pkt = ((clsRangeAction)action).GetPTXPacket();
				}

				// Mover actions leave tmp_pkt null, so only their delay marker is written and the
				// move itself is not encoded.
				AddActionToArray(ref tmp_pkt, ref pkt, ref curr_pos);
			}

			return pkt;
		}

		/// <summary>
		/// Utility function to add the src array to the existing dest array, resizing the destination array if necessary
		/// </summary>
		/// <param name="src_pkt"></param>
		/// <param name="dest_pkt"></param>
		/// <param name="idx"></param>
		private void AddActionToArray(ref byte[] src_pkt, ref byte[] dest_pkt, ref int idx) {
			if (src_pkt != null) {
				if (src_pkt.Length + idx > dest_pkt.Length) {
					// Grows by one fixed 256 bytes. This is enough because every source packet
					// shown is at most 6 bytes.
					Array.Resize(ref dest_pkt, dest_pkt.Length + 256);
				}

				for (int i = 0; i < src_pkt.Length; i++) {
					dest_pkt[idx++] = src_pkt[i];
				}
			}
		}

		public int GetTotalSeconds() {
			return total_seconds;
		}

		public List<clsAction> GetSecondActions(int seconds) {
			List<clsAction> list = new List<clsAction>();

			foreach (clsAction act in actions) {
				if (act.seconds == seconds) {
					list.Add(act);
				}
			}

			return list;
		}

		private void RemoveActions(List<clsAction> remove_list) {
			foreach (clsAction act in remove_list) {
				actions.Remove(act);
			}
		}

		/// <summary>
		/// Compares the new action with existing actions and removes those that overlap with the same target
		/// </summary>
		/// <param name="new_act"></param>
		private void RemoveTargetActionDuplicates(clsAction new_act) {
			List<clsAction> rem_list = new List<clsAction>();

			foreach (clsTargetAction t_act in actions.OfType<clsTargetAction>()) {
				if (new_act is clsMoverAction) {
					clsMoverAction m_act = (clsMoverAction)new_act;
					if (t_act.target == m_act.target &&
						t_act.seconds >= m_act.seconds && t_act.seconds <= (m_act.seconds + m_act.GetEstTime())) {
						rem_list.Add(t_act);
					}
				} else if (new_act is clsPT61Action) {
					clsPT61Action p_act = (clsPT61Action)new_act;
					// Matches by target reference, as the mover branch does.
					if (t_act.target == p_act.target && t_act.seconds == p_act.seconds) {
						rem_list.Add(t_act);
					}
				}
			}

			RemoveActions(rem_list);
		}

		public void RemoveTargetAction(clsTarget target, int seconds) {
			int actual_sec, estimated_seconds, end_sec;
			clsTargetAction rem_act = null;

			if (target is clsTargetMover) {
				foreach (clsMoverAction t_act in actions.OfType<clsMoverAction>()) {
					if (target == t_act.target) {
						actual_sec = t_act.seconds;
						estimated_seconds = (int)Math.Ceiling(t_act.GetEstTime());
						// For example, a start at 10 with an estimated 2.3 s gives a ceiling of 3,
						// so the move covers seconds 10 to 12.
						end_sec = actual_sec + estimated_seconds - 1;

						if (seconds >= actual_sec && seconds <= end_sec) {
							rem_act = t_act;
							break;
						}
					}
				}
			} else if (target is clsTargetPT61) {
				foreach (clsTargetAction t_act in actions.OfType<clsPT61Action>()) {
					if (target == t_act.target && seconds == t_act.seconds) {
						rem_act = t_act;
					}
				}
			}

			RemoveTargetAction(rem_act);

			// Search for any mover action following this one and verify the start location
			// (i.e. if you remove a mover action, then any following mover actions will need to have
			//	their start location modified (if applicable))
			if (target is clsTargetMover) {
				VerifyMoverActions(target.GetTargetNumber());
			}
		}

		public void RemoveTargetAction(clsTargetAction action) {
			actions.Remove(action);
		}

		public void RemoveAllSecondActions(int sec) {
			RemoveActions(GetSecondActions(sec));
		}

		public void RemoveAllTargetActions(clsTarget target) {
			List<clsAction> act_list = new List<clsAction>();

			foreach (clsTargetAction t_act in actions.OfType<clsTargetAction>()) {
				if (target == t_act.target) {
					act_list.Add(t_act);
				}
			}

			RemoveActions(act_list);
		}

		public void RemoveAllTargetActions(int seconds) {
			RemoveActions(GetSecondActions(seconds));
		}

		public void RenameProgram(string new_name) {
			this.name = new_name;
		}

		private void VerifyMoverActions(int target_num) {
			// Builds a throwaway action at second 0 only to carry the target number into the
			// overload below.
			clsMoverAction act = new clsMoverAction(0, (clsTargetMover)Program.system.GetTarget(clsTarget.TYPE.MOVER, target_num));

			VerifyMoverActions(act);
		}

		private void VerifyMoverActions(clsMoverAction new_act) {
			LOCATIONS curr_loc = LOCATIONS.POS_HOME;

			// Walks the moves in list order, so each start is the previous destination, and the
			// first move starts at home.
			foreach (clsMoverAction act in actions.OfType<clsMoverAction>()) {
				if (act.target.TargetType() == clsTarget.TYPE.MOVER && act.target.GetTargetNumber() == new_act.target.GetTargetNumber()) {
					if (act.start != curr_loc) {
						act.start = curr_loc;
					}
					curr_loc = act.dest;
				}
			}
		}
	}
}
