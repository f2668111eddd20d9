/*
 * Represents timed steps of a program sequence: an abstract base holding the action kind and the
 * second it belongs to, and a range-wide action built either from a known kind or by decoding a
 * received byte array. The range action can be turned back into a two-byte packet for DELAY and
 * PAUSE.
 */
using System;
using System.Windows.Forms;

namespace GARVATRA
{
    /// <summary>
    /// Subclasses must supply ToString, which SaveCSV and createACSV write out as the CSV cell
    /// text.
    /// </summary>
    public abstract class clsAction
    {
        public ACTION action;
        public int seconds { get; set; }

        public abstract override String ToString();

        public clsAction() { }

        public clsAction(int sec)
        {
            seconds = sec;
        }
    }

    public class clsRangeAction : clsAction
    {
        clsRange range;
        int delay_time;
        int pause_count;

        public clsRangeAction(clsRange range, ACTION action, int sec)
            : base(sec)
        {
            this.range = range;
            this.action = action;
        }

        /// <summary>
        /// An unmatched first byte leaves action at the enum's default value. For 0xfd the second
        /// byte is kept as the delay and also added to the shared ptx.curr_seconds, so decoding a
        /// DELAY advances that clock.
        /// </summary>
        public clsRangeAction(clsRange range, int seconds, byte[] rx_ary)
        {
            this.range = range;
            this.seconds = seconds;

            switch (rx_ary[0])
            {
                case 0xf0:
                    action = ACTION.DOWN;
                    break;
                case 0xf1:
                    action = ACTION.EDGE;
                    break;
                case 0xf2:
                    action = ACTION.FOE;
                    break;
                case 0xf3:
                    action = ACTION.FRND;
                    break;
                case 0xfd:
                    action = ACTION.DELAY;
                    delay_time = rx_ary[1];
                    Program.system.ptx.curr_seconds += delay_time;
                    break;
                case 0xfe:
                    action = ACTION.PAUSE;
                    break;
            }
        }

        /// <summary>
        /// Each PAUSE call bumps pause_count before writing it, so successive packets carry 1, 2,
        /// 3; the byte cast wraps after 255. Other kinds return two zero bytes.
        /// </summary>
        public byte[] GetPTXPacket()
        {
            byte[] ptx_pkt = new byte[2];

            if (action == ACTION.DELAY)
            {
                ptx_pkt[0] = 0xfd;
                ptx_pkt[1] = (byte)delay_time;
            }

            else if (action == ACTION.PAUSE)
            {
                pause_count++;
                ptx_pkt[0] = 0xfe;
                ptx_pkt[1] = (byte)pause_count;
            }

            return ptx_pkt;
        }

        public override string ToString()
        {
            return action.ToString();
        }
    }


}
