#region Using Directives

using MetroFramework.Components;
using System;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

#endregion

namespace GARVATRA {
	public class clsPTX : IDisposable {
		public const int NUM_PROG_SLOTS = 10;
		public const int CHKSUM_H_POS = 256;
		public const int CHKSUM_L_POS = 257;
		public const int MAX_PKT_LEN = 258;

		public static string UNKNOWN_STRING = "unknown";

		private const int TIMER_TIMEOUT = 75;	// ms
		private const int RX_TIMEOUT = 5000;	// ms

		private enum rx_seq : int {
			B0 = 0,
			B1,
			B2,
			B3,
			B4,
			B5
		};

		public string fw_ver { get; set; }

		private System.Timers.Timer timer;
		public clsCOMPort port;

		public clsPTXPacket out_pkt;
		public clsRange curr_range;
		public int curr_seconds;
		private string[] slot_status;

		/// <summary>
		/// Decodes one byte at a time. A byte with the high nibble set (0xf0 to 0xff) starts a
		/// packet, and other bytes are skipped while waiting in B0. 0xf6 packets are 6 bytes long
		/// and all others are 2.
		/// </summary>
		private static clsAction ActionStateMachine(clsRange range, int seconds, ref rx_seq b_seq, ref byte[] ary, byte b) {
			switch (b_seq) {
			case rx_seq.B0:
				if ((b & 0xf0) == 0xf0) {
					ary = new byte[6];
					ary[0] = b;
					b_seq = rx_seq.B1;
				}
				break;
			case rx_seq.B1:
				ary[1] = b;
				if (ary[0] == 0xf6) {
					b_seq = rx_seq.B2;
				} else {
					b_seq = rx_seq.B0;
					// A second byte of 0xe7, or a first byte of 0xfd or 0xfe, makes the packet a
					// range action. Everything else is treated as a PT61 target action.
					if (ary[1] == 0xe7 || ary[0] == 0xfd || ary[0] == 0xfe) {
						return new clsRangeAction(range, seconds, ary);
					} else {
						return new clsPT61Action(ary, seconds);
					}
				}
				break;
			case rx_seq.B2:
				ary[2] = b;
				b_seq = rx_seq.B3;
				break;
			case rx_seq.B3:
				ary[3] = b;
				b_seq = rx_seq.B4;
				break;
			case rx_seq.B4:
				ary[4] = b;
				b_seq = rx_seq.B5;
				break;
			case rx_seq.B5:
				ary[5] = b;
				b_seq = rx_seq.B0;
				return new clsPT61Action(ary, seconds);
			}
			return null;
		}

		/// <summary>
		/// Get the next PTX action based on the byte array passed, starting with the byte pointed to by  offset.
		/// Offset is updated to the next unknown byte, so it can be used for the next request for an action.
		/// </summary>
		/// <param name="b_ary"></param>
		/// <param name="offset"></param>
		/// <returns></returns>
		public static clsAction GetNextAction(clsRange range, int seconds, byte[] b_ary, ref int offset, int total_bytes) {
			rx_seq sequence = rx_seq.B0;
			byte b;
			clsAction action;
			byte[] pkt = null;

			while (offset < total_bytes) {
				// On return, offset points past the last byte of the packet, so the next call
				// starts with the byte after it in state B0.
				b = b_ary[offset];

				action = ActionStateMachine(range, seconds, ref sequence, ref pkt, b);
				offset++;
				if (action != null) {
					return action;
				}
			}

			return null;
		}

		//#############################################
		// PTX CLASS
		//#############################################

		public clsPTX() {
			this.timer = new System.Timers.Timer(TIMER_TIMEOUT);
			this.timer.Elapsed += new ElapsedEventHandler(this.TimerElapsed);
			this.slot_status = new string[NUM_PROG_SLOTS];
		}

		public void Dispose() {
			this.timer.Dispose();
		}

		public string[] GetSlotStatus() {
			return this.slot_status;
		}

		/// <summary>
		/// Returns a list of the slots that are non-empty
		/// </summary>
		/// <returns></returns>
		public int[] GetUsedSlots() {
			int count = 0;
			foreach (string status in slot_status) {
				if (!string.IsNullOrEmpty(status)) {
					// Any status starting with '1' or '2' counts as used. Returned indices are
					// zero-based, while the controller slots are numbered from 1.
					if (status[0] == '1' || status[0] == '2') {
						count++;
					}
				}
			}

			int[] used_slots = new int[count];
			count = 0;
			for (int i = 0; i < slot_status.Length; i++) {
				if (!string.IsNullOrEmpty(slot_status[i])) {
					if (slot_status[i][0] == '1' || slot_status[i][0] == '2') {
						used_slots[count++] = i;
					}
				}
			}

			return used_slots;
		}

		public string IsPTXAttached() {
			string built_str = "";

			// Checks for the controller by sending "?" and waiting for a reply line that starts
			// with "VER". On a timeout it returns an empty string.
			if (port.port.IsOpen) {
				try {
					// Clear input buffer before sending packet
					port.port.DiscardInBuffer();

					// Some delay...
					Thread.Sleep(10);

					// Transmit '?'
					this.port.SendPacket("?\r\n");

					// Some delay...
					System.Threading.Thread.Sleep(100);

					port.port.ReadTimeout = 200;
					port.port.WriteTimeout = 500;

					if (port.port.ReadLine().StartsWith("VER")) {
						built_str = "PTX Found";
					}
				} catch (TimeoutException) {
					return built_str;
				} catch (Exception ex) {
					Program.main_form.LogError(ex);
				}
			}
			return built_str;
		}

		public void Interrogate() {
			this.port.port.DiscardInBuffer();
			this.RequestPTXFWVer();
			this.RequestPTXSlotStatus();
		}

		public void RequestPTXFWVer() {
			string ret_str = "";

			this.port.SendPacket(new clsPTXPacket(clsPTXPacket.PTX_CMDS.GET_FW_VER));
			System.Threading.Thread.Sleep(100);
			port.port.ReadTimeout = 200;
			port.port.WriteTimeout = 500;
			try {
				ret_str = port.port.ReadLine();
			} catch (TimeoutException) {
				Program.main_form.LogError("Timed out waiting for PTX FW version.");
			} catch (Exception ex) {
				Program.main_form.LogError(ex);
			}
			// On failure, the firmware version is stored as an empty string.
			Program.system.ptx.fw_ver = ret_str;

			Program.main_form.UpdatePTX();
		}

		/// <summary>
		/// Sends slot status request packet to PTX
		/// Expects response after each command 
		/// (Slot in use, sequence can be played back; slot in use, sequence cannot be played back (checksum error); empty slot
		/// </summary>
		/// <returns></returns>
		public bool RequestPTXSlotStatus() {
			//########################
			// Get status of each slot
			//########################

			if (this.port.port.IsOpen) {
				port.port.DiscardInBuffer();

				// Slots are polled one at a time. Each reply line is waited for up to the read
				// timeout; a slot with no reply gets an empty status.
				for (int i = 1; i <= NUM_PROG_SLOTS; i++) {
					port.SendPacket(new clsPTXPacket(clsPTXPacket.PTX_CMDS.CHECK_PROG, i));
					System.Threading.Thread.Sleep(50);
					string str = port.ReadLine();
					this.slot_status[i - 1] = str;

					Program.main_form.UpdatePTX();
				}
			} else {
				MessageBox.Show("The configured com port (" + port.port.PortName + ") is not open." + Environment.NewLine + "Attempting to reconnect.", "Port Not Open", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			return this.port.port.IsOpen;
		}

		public clsProgramSequence RequestSequence(int slot, clsRange range) {
			this.curr_range = range;
			byte[] buf;
			byte num_pkts;
			int num_blocks;
			ushort chksum;
			clsProgramSequence seq = null;

			// Request sequence
			clsPTXPacket pkt = new clsPTXPacket(clsPTXPacket.PTX_CMDS.GET_PROG, slot);
			this.port.SendPacket(pkt);

			Program.main_form.LogInfo("RequestSequence running...");

			// Wait for sequence....
			try {
				curr_seconds = 0;
				// Wait for at least 255 + 2 bytes 
				WaitForBytes(CHKSUM_L_POS);

				// Find the packet: just throw away anything not between 0..2
				do {
					num_pkts = (byte)this.port.port.ReadChar();
				} while (num_pkts < 0 || num_pkts > 2);

				buf = new byte[MAX_PKT_LEN];
				buf[0] = num_pkts;

				Program.main_form.LogInfo("bgw_RequestSequence starting blocking read...");
				WaitForBytes(CHKSUM_L_POS);
				Program.main_form.LogInfo("bgw_RequestSequence finished blocking read...");
				// Reads 257 bytes after the leading byte, which fills the first 258-byte block.
				this.port.port.Read(buf, 1, CHKSUM_L_POS);

				num_blocks = buf[1];

				// The second byte gives the number of 258-byte blocks. Each block carries 256 data
				// bytes and a big-endian checksum.
				Array.Resize<byte>(ref buf, MAX_PKT_LEN * num_blocks);
				chksum = clsCOMPort.GetChkSum(ref buf, 0, CHKSUM_H_POS);
				if (chksum >> 8 == buf[CHKSUM_H_POS] && (chksum & 0x00ff) == buf[CHKSUM_L_POS]) {
					// Everything is ok
					port.port.Write("1");

					for (int i = 1; i < num_blocks; i++) {
						WaitForBytes(MAX_PKT_LEN);
						this.port.port.Read(buf, i * MAX_PKT_LEN, MAX_PKT_LEN);
						chksum = clsCOMPort.GetChkSum(ref buf, i * MAX_PKT_LEN, ((i + 1) * MAX_PKT_LEN) - 2);
						if (chksum >> 8 == buf[((i + 1) * MAX_PKT_LEN) - 2] && (chksum & 0x00ff) == buf[((i + 1) * MAX_PKT_LEN) - 1]) {
							port.port.Write("1");
						} else {
							// After a bad block the PTX sends the same block again, and it is read
							// into the same place.
							port.port.DiscardInBuffer();
							port.port.Write("0");
							i--;
						}
					}

					pkt = new clsPTXPacket(buf);
					// The whole buffer is parsed; GetProgramSequence skips each block's checksum.
					seq = clsPTXPacket.GetProgramSequence(buf, slot);

					MessageBox.Show("Program sequence received successfully.");
				} else {
					// Error somewhere
					this.port.port.DiscardInBuffer();
					this.port.port.Write("0");

					MessageBox.Show("Error requesting program sequence");
				}
				Program.main_form.LogInfo("RequestSequence exiting...");
			} catch (Exception ex) {
				Program.main_form.LogError(ex);
			}

			return seq;
		}

		// Waits until count bytes have arrived; a PTX that sends fewer within RX_TIMEOUT throws.
		private void WaitForBytes(int count) {
			DateTime deadline = DateTime.Now.AddMilliseconds(RX_TIMEOUT);
			while (this.port.port.BytesToRead < count) {
				if (DateTime.Now > deadline) {
					throw new TimeoutException("The PTX sent " + this.port.port.BytesToRead + " of " + count + " bytes.");
				}
			}
		}

		public void SendProgram(int slot, clsProgramSequence sequence) {
			string ret_val;
			byte[] buf;

			//#### SENDING PROGRAM PACKET
			clsPTXPacket pkt = new clsPTXPacket(clsPTXPacket.PTX_CMDS.SEND_PROG, slot);

			try {
				this.port.SendPacket(pkt);

				DialogResult result = DialogResult.None;

				// Wait for response from PTX
				Thread.Sleep(200);
				try {
					ret_val = port.port.ReadLine();
				} catch (TimeoutException) {
					Program.main_form.LogError("Timed out waiting for the PTX to answer the send request.");
					MessageBox.Show("Error occurred sending program sequence to PTX");
					return;
				}

				// Test for slot already occupied
				if (ret_val[0] >= '1') {
					result = MessageBox.Show("Slot already occupied - overwrite?", "Overwrite Slot?", MessageBoxButtons.OKCancel);
				}

				// PTX replied with the slot is empty OR the user already displayed message to overwrite existing sequence
				if (ret_val[0] == '0' || result == DialogResult.OK) {
					pkt = new clsPTXPacket(clsPTXPacket.PTX_CMDS.SEND_PROG, slot, sequence);
					buf = pkt.GetNextPacket();

					do {
						port.port.DiscardInBuffer();
						port.port.Write(buf, 0, buf.Length);

						port.port.ReadTimeout = 1000;
						port.port.WriteTimeout = 500;

						// Any reply other than '0' moves to the next block. A '0' sends the same
						// block again with no retry limit.
						if (port.port.ReadChar() != '0') {
							buf = pkt.GetNextPacket();
						}
					} while (buf != null);
					MessageBox.Show("Program sequence sent to PTX successfully");
				}
			} catch (Exception ex) {
				Program.main_form.LogError(ex);
				MessageBox.Show("Error occurred sending program sequence to PTX");
			}
		}

		public void SetPort(clsCOMPort port) {
			this.port = port;
		}

		public void TimerElapsed(object source, ElapsedEventArgs e) {
			// The timer only stops itself. It refreshes the display only while the firmware
			// version is still unknown.
			if (this.fw_ver == UNKNOWN_STRING) {
				this.timer.Stop();
				Program.main_form.UpdatePTX();
			} else {
				this.timer.Stop();
			}
		}
	}
}
