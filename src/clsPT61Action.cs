/*
 * Wraps a timed command for one PT61 target and converts it between the action enum and a two-byte
 * form: the command byte, then the target number.
 */
namespace GARVATRA
{
    public class clsPT61Action : clsTargetAction
    {

        public clsPT61Action(int seconds, clsTargetPT61 target, ACTION action)
            : base(seconds, target)
        {
            this.action = action;
        }

        /// <summary>
        /// Builds the action from a received two-byte command; PopulateAction does the target
        /// lookup.
        /// </summary>
        public clsPT61Action(byte[] ary, int seconds)
        {
            PopulateAction(ary);
            this.seconds = seconds;
        }

        public clsPT61Packet GetPacket()
        {
            return new clsPT61Packet(action, target.GetTargetNumber());
        }

        public byte[] GetPTXPacket()
        {
            // Only DOWN, EDGE, FOE and FRND have a byte here. Any other action, TOGGLE included,
            // returns null instead of a packet.
            byte[] packet = new byte[2];
            switch (action)
            {
                case ACTION.DOWN:
                    packet[0] = 0xF0;
                    break;
                case ACTION.EDGE:
                    packet[0] = 0xF1;
                    break;
                case ACTION.FOE:
                    packet[0] = 0xF2;
                    break;
                case ACTION.FRND:
                    packet[0] = 0xF3;
                    break;
                default:
                    return null;
            }
            // The target number is cast to a byte, so numbers above 255 wrap.
            packet[1] = (byte)(target.GetTargetNumber());
            return packet;
        }

        /// <summary>
        /// Mirrors GetPTXPacket for the four shared codes and also accepts 0xF9 as TOGGLE.
        /// </summary>
        private void PopulateAction(byte[] byte_cmd)
        {
            switch (byte_cmd[0])
            {
                case 0xF0:  //tgt down
                    action = ACTION.DOWN;
                    target = Program.system.GetTarget(clsTarget.TYPE.PT61, byte_cmd[1]);
                    break;
                case 0xF1:  //tgt edge
                    action = ACTION.EDGE;
                    target = Program.system.GetTarget(clsTarget.TYPE.PT61, byte_cmd[1]);
                    break;
                case 0xF2:  //tgt foe
                    action = ACTION.FOE;
                    target = Program.system.GetTarget(clsTarget.TYPE.PT61, byte_cmd[1]);
                    break;
                case 0xF3:  //tgt friend
                    action = ACTION.FRND;
                    target = Program.system.GetTarget(clsTarget.TYPE.PT61, byte_cmd[1]);
                    break;
                // The flash codes, and any byte not listed, leave action and target as they were,
                // which for a new instance means their defaults.
                case 0xF4:  //tgt flash on
                case 0xF5:  //tgt flash off
                case 0xF6:  //tgt flash blink on
                case 0xF7:  //tgt flash blink off
                case 0xF8:  //flash all off

                    break;
                case 0xF9: //toggle
                    action = ACTION.TOGGLE;
                    target = Program.system.GetTarget(clsTarget.TYPE.PT61, byte_cmd[1]);
                    break;
            }
        }

        public override string ToString()
        {
            return action.ToString();
        }
    }
}
