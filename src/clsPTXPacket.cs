/*
 * Builds packets for the PTX controller. Short commands are a letter, a two-digit slot and CR LF.
 * An upload is a program sequence cut into 258-byte blocks, each holding 256 data bytes and a
 * 16-bit checksum. GetNextPacket hands out these blocks in order, one per call. GetProgramSequence
 * takes received blocks, strips their checksums and parses the bytes into actions.
 */
#region Using Directives

using System;
using System.Linq;

#endregion

namespace GARVATRA {
	public class clsPTXPacket : clsPacket {
		public enum PTX_CMDS {
			GET_PROG = 0,
			CHECK_PROG,
			SEND_PROG,
			GET_HIT_SCORES,
			GET_FW_VER,
		};

		private PTX_CMDS cmd;
		public int curr_pkt_num = -1;
		
		public clsPTXPacket(PTX_CMDS cmd, int slot = -1, clsProgramSequence seq = null) {
			SetCommand(cmd, slot);
			// An upload replaces the command bytes with a header of 2 and the block count,
			// followed by the sequence bytes. Example: 300 sequence bytes make 302 in all, and
			// ceil(302 / 256) gives 2 blocks.
			if (seq != null && cmd == PTX_CMDS.SEND_PROG) {
				this.data = new Byte[2];
				this.len = 2;
				byte[] seq_bytes = seq.GetPTXByteArray();
				Array.Resize<byte>(ref this.data, seq_bytes.Length + this.data.Length);
				Array.Copy(seq_bytes, 0, this.data, 2, seq_bytes.Length);
				this.data[0] = 2;
				this.data[1] = (byte)Math.Ceiling((double)this.data.Length / 256);
			}
		}

		public clsPTXPacket(byte[] pkt) {
			this.data = new byte[pkt.Length];
			for (int i = 0; i < pkt.Length; i++) {
				this.data[i] = pkt[i];
			}
		}

		public override string ToString() {
			string repr = "";
			if (this.data[0] == 'R') {
				repr += (char)this.data[1];
				repr += (char)this.data[2];
			}
			if (repr == "") {
				return base.ToString();
			} else {
				return repr;
			}
		}

		public PTX_CMDS GetCommand() {
			return this.cmd;
		}

		public byte[] GetNextPacket() {
			// The counter starts at -1, so the first call returns block 0. For 302 bytes the calls
			// return blocks 0 and 1, then null once 2 * 256 is past the data.
			this.curr_pkt_num++;

			if (this.curr_pkt_num * 256 < this.data.Length) {
				return this.GetPktNum(this.curr_pkt_num);
			} else {
				return null;
			}
		}

		private byte[] GetPktNum(int num) {
			ushort chksum = 0;
			byte[] send_pkt = new byte[clsPTX.MAX_PKT_LEN];

			for (int i = 0; i < 256; i++) {
				if (i + num * 256 >= this.data.Length) {
					break;
				}
				send_pkt[i] = this.data[i + num * 256];
			}

			// A short last block keeps zeros after its data, and they count in the checksum. The
			// checksum is a plain byte sum kept in a ushort that wraps past 65535, with the high
			// byte stored first.
			for (int i = 0; i < 256; i++) {
				chksum += send_pkt[i];
			}
			send_pkt[clsPTX.CHKSUM_H_POS] = (byte)(chksum >> 8);
			send_pkt[clsPTX.CHKSUM_L_POS] = (byte)chksum;

			return send_pkt;
		}

		/// <summary>
		/// Receives an array of bytes from a PTX controller device, converts it into a program sequence and returns the result
		/// </summary>
		/// <param name="rx_bytes"></param>
		/// <param name="program_num"></param>
		/// <returns></returns>
		public static clsProgramSequence GetProgramSequence(byte[] rx_bytes, int program_num) {
			clsProgramSequence seq = new clsProgramSequence("PTX" + program_num.ToString(), 0);
			clsAction action;
			// Only the 256 data bytes of each block are parsed, not its two checksum bytes.
			byte[] data = new byte[rx_bytes.Length / clsPTX.MAX_PKT_LEN * 256];
			// Example: i = 256 is block 1, offset 0, read from rx index 258. The integer division
			// drops any trailing partial block.
			for (int i = 0; i < data.Length; i++) {
				data[i] = rx_bytes[i / 256 * clsPTX.MAX_PKT_LEN + i % 256];
			}

			int offset = 0;
			do {
				// Actions take the range and start seconds stored on the shared PTX object. Offset
				// moves past each parsed packet. A null action ends the loop, and AddAction
				// ignores it.
				action = clsPTX.GetNextAction(Program.system.ptx.curr_range, Program.system.ptx.curr_seconds, data, ref offset, data.Length);
				seq.AddAction(action);
			} while (action != null);

			return seq;
		}

		public void SetCommand(PTX_CMDS cmd, int slot = -1) {
			// Only the first two characters are sent, so slot 3 gives "03".
			string slot_str = slot.ToString("D2");
			this.cmd = cmd;

			switch (cmd) {
			case PTX_CMDS.CHECK_PROG:
				this.data = new byte[5];
				this.len = 5;
				this.data[0] = (byte)'P';
				this.data[1] = (byte)slot_str[0];
				this.data[2] = (byte)slot_str[1];
				this.data[3] = 0x0d;
				this.data[4] = 0x0a;
				break;
			case PTX_CMDS.GET_HIT_SCORES:
				this.data = new byte[3];
				this.len = 3;
				this.data[0] = (byte)'H';
				this.data[1] = 0x0d;
				this.data[2] = 0x0a;
				break;
			case PTX_CMDS.GET_PROG:
				this.data = new byte[5];
				this.len = 5;
				this.data[0] = (byte)'R';
				this.data[1] = (byte)slot_str[0];
				this.data[2] = (byte)slot_str[1];
				this.data[3] = 0x0d;
				this.data[4] = 0x0a;
				break;
			case PTX_CMDS.SEND_PROG:
				this.data = new byte[5];
				this.len = 5;
				this.data[0] = (byte)'S';
				this.data[1] = (byte)slot_str[0];
				this.data[2] = (byte)slot_str[1];
				this.data[3] = 0x0d;
				this.data[4] = 0x0a;
				break;
			case PTX_CMDS.GET_FW_VER:
				this.data = new byte[3];
				this.data[0] = (byte)'?';
				this.data[1] = 0x0d;
				this.data[2] = 0x0a;
				this.len = 3;
				break;
			}
		}
	}
}
