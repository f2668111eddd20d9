/*
 * Encodes commands for PT61 targets into the byte buffer and length held by the base packet, and
 * holds packets decoded from received bytes. Constructors record the command, target number,
 * serial number, programming action and value. BuildPacket turns these into bytes only when
 * GetByteArray or SetCommand runs, so the fields can change up to the moment of sending. A packet
 * flagged as read keeps its stored bytes.
 */
#region Using Directives


#endregion

namespace GARVATRA {
	public class clsPT61Packet : clsTargetPacket {
		/// <summary>
		/// Serial numbers are three bytes, written to data[1..3] of a PGM_BY_SN packet.
		/// </summary>
		private const int PT61_SN_LEN = 3;
		public const int MAX_PKT_LEN = 6;

		public enum PT61_CMD {
			NONE = 0x00,
			TGT_DOWN = 0xf0,
			TGT_EDGE	= 0xf1,
			TGT_FOE		= 0xf2,
			TGT_FRND		= 0xf3,
			RESP_SN		= 0xf4,
			ACC_CTRL		= 0xf5,
			PGM_BY_SN	= 0xf6,
			ACC_RESP		= 0xf7,
			TOGGLE_UPDN = 0xf9,
			GET_HIT_SCORE = 0xfa,
			RESET_HIT_SCORE = 0xfb,
			SEND_TO_TWISTER = 0xfc,
			TWISTER_RESP = 0xfd,
		}

		public enum PT61_PGM_ACT {
			NONE = -1,
			GET_SN,
			HIT_SENSITIVITY,
			HIT_STYLE,
			HITS_TO_DIE,
			HIT_POSITION,
			DIE_FACE,
			TARGET_NUM,
			TARGET_SPEED,
			HIT_ACTIVE_FACE,
			LOCK_PORT,
			GET_BATT_VOLTAGE,
			GROUP_1,
			GROUP_2,
			GROUP_3,
			GROUP_4,
			RESTORE_DEFAULT,
			GET_SW_VER,
			GET_HP_CHAN,
		};

		PT61_CMD cmd;
		byte[] serial_num;
		bool read;
		byte param_val;
		PT61_PGM_ACT action = PT61_PGM_ACT.NONE;		// action to be performed when prgming a target
			
		public clsPT61Packet(PT61_CMD cmd, int target_number) : base(target_number) {
			this.cmd = cmd;
			this.serial_num = new byte[PT61_SN_LEN];
		}

		/// <summary>
		/// Any action other than DOWN, EDGE, FOE, FRND or TOGGLE leaves cmd as NONE; serial_num stays null.
		/// </summary>
		public clsPT61Packet(ACTION action, int target_number) : base(target_number) {
			switch (action) {
			case ACTION.DOWN:
				this.cmd = PT61_CMD.TGT_DOWN;
				break;
			case ACTION.EDGE:
				this.cmd = PT61_CMD.TGT_EDGE;
				break;
			case ACTION.FOE:
				this.cmd = PT61_CMD.TGT_FOE;
				break;
			case ACTION.FRND:
				this.cmd = PT61_CMD.TGT_FRND;
				break;
			case ACTION.TOGGLE:
				this.cmd = PT61_CMD.TOGGLE_UPDN;
				break;
			}
		}

		/// <summary>
		/// Decodes a received packet. The first MAX_PKT_LEN bytes are copied, so array needs at
		/// least six; byte 0 is the command and byte 1 the target number. Setting read stops
		/// GetByteArray from rebuilding over these bytes.
		/// </summary>
		public clsPT61Packet(byte[] array) : base(array[1]) {
			for (int i = 0; i < MAX_PKT_LEN; i++) {
				data[i] = array[i];
			}
			this.cmd = (PT61_CMD)array[0];
			this.read = true;
		}

		/// <summary>
		/// The target is addressed by serial number instead of number, so the base gets -1. Only
		/// the first three serial bytes are copied, and a null serial leaves them zero.
		/// </summary>
		public clsPT61Packet(PT61_CMD cmd, byte[] serial_num, PT61_PGM_ACT action, byte param_val, bool read = false) : base(-1) {
			this.cmd = cmd;
			this.serial_num = new byte[PT61_SN_LEN];
			if (serial_num != null) {
				for (int i = 0; i < PT61_SN_LEN; i++) {
					this.serial_num[i] = serial_num[i];
				}
			}
			this.action = action;
			this.param_val = param_val;
			this.read = read;
		}

		public clsPT61Packet(PT61_CMD cmd, int target_number, PT61_PGM_ACT action, bool read = false) : this(cmd, target_number) {
			this.action = action;
			this.read = read;
		}

		public clsPT61Packet(PT61_CMD cmd, int target_number, PT61_PGM_ACT action, byte param_val, bool read = false) : this(cmd, target_number, action, read) {
			this.param_val = param_val;
		}

		/// <summary>
		/// Only data[0] is written for every command. Commands in the last case group set nothing
		/// else and keep the previous len.
		/// </summary>
		private void BuildPacket() {
			data[0] = (byte)cmd;

			switch (cmd) {
			case PT61_CMD.TGT_DOWN:
			case PT61_CMD.TGT_EDGE:
			case PT61_CMD.TGT_FOE:
			case PT61_CMD.TGT_FRND:
			case PT61_CMD.TOGGLE_UPDN:
			case PT61_CMD.GET_HIT_SCORE:
			case PT61_CMD.RESET_HIT_SCORE:
				this.data[1] = target_number;
				this.len = 2;
				break;
			case PT61_CMD.RESP_SN:
				this.data[1] = target_number;
				this.len = MAX_PKT_LEN;
				break;
			// Example: serial {a, b, c}, action HITS_TO_DIE (3) and value 5 give f6 a b c 03 05. A
			// NONE action casts to 0xff.
			case PT61_CMD.PGM_BY_SN:
				data[0] = (byte)this.cmd;
				data[1] = this.serial_num[0];
				data[2] = this.serial_num[1];
				data[3] = this.serial_num[2];
				data[4] = (byte)this.action;
				// A read request sends the fixed byte 0xed in place of the value.
				if (read) {
					data[5] = 0xed;
				} else {
					data[5] = this.param_val;
				}
				len = MAX_PKT_LEN;
				break;
			case PT61_CMD.NONE:
			case PT61_CMD.ACC_CTRL:
			case PT61_CMD.ACC_RESP:
			case PT61_CMD.SEND_TO_TWISTER:
			case PT61_CMD.TWISTER_RESP:
			default:
				break;
			}
		}

		public void SetCommand(PT61_PGM_ACT action, bool read) {
			this.action = action;
			this.read = read;
			BuildPacket();
		}

		/// <summary>
		/// With read set, data is returned as it stands. SetCommand rebuilds it whatever read
		/// holds.
		/// </summary>
		public override byte[] GetByteArray() {
			if (!read) {
				BuildPacket();
			}
			return data;
		}
	}
}
