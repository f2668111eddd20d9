/*
 * Base for the range targets. It keeps the number, type and last known state, plus the serial port
 * set by SetCOMPort. Subclasses set target_type in their constructors and supply the
 * serial-number, interrogation and packet-handling methods.
 */
using System;

namespace GARVATRA
{
    public abstract class clsTarget
    {
        public enum TYPE { NONE, PT61, MOVER }
        public enum STATE { UNKNOWN, FRND, EDGE, FOE, DOWN, X1_EDGE, X1_FACE, LEFT, RIGHT, STOPPED }

        protected STATE target_state;
        protected TYPE target_type;
        protected int target_number;
        /// <summary>
        /// Null until SetCOMPort is called.
        /// </summary>
        protected clsCOMPort comport;

        public STATE GetTargetState
        {
            get { return target_state; }
            set { target_state = value; }
        }

        public clsTarget(int target_number, STATE target_state)
        {
            this.target_number = target_number;
            this.target_state = target_state;
        }

        public int GetTargetNumber()
        {
            return target_number;
        }

        public TYPE TargetType()
        {
            return target_type;
        }

        public static TYPE GetTypeFromString(string type)
        {
            TYPE result = TYPE.NONE;
            // Matching is exact and case-sensitive against the enum names, so "Mover" gives NONE,
            // as does any unknown text.
            foreach (TYPE t in Enum.GetValues(typeof(TYPE)))
            {
                if (t.ToString() == type)
                {
                    result = t;
                    break;
                }
            }
            return result;
        }

        public void SetCOMPort(clsCOMPort port)
        {
            comport = port;
        }

        public abstract string GetSerialNumberString();
        public abstract void Interrogate();
        public abstract void PacketHandler(clsPacket pkt);
    }
}
