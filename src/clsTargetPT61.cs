/*
 * Drives one PT61 target over the range's serial port. DoAction sends state commands and records
 * the new state, and Interrogate asks for the serial number. PacketHandler stores that number from
 * the reply, and SetHitSettings then programs the target addressed by the stored serial number.
 */
using System;

namespace GARVATRA
{
    public class clsTargetPT61 : clsTarget
    {
        private const int SN_LENGTH = 3;

        /// <summary>
        /// Null until a serial-number reply reaches PacketHandler.
        /// </summary>
        private byte[] serial_number;

        public clsTargetPT61(int target_number, STATE target_state) : base(target_number, target_state)
        {
            target_type = TYPE.PT61;
        }

        public void DoAction(ACTION action)
        {
            // Sending through a null comport throws here and is only logged, so the state is left
            // unchanged. Actions other than the four listed do nothing.
            try
            {
                switch (action)
                {
                    case ACTION.DOWN:
                        comport.SendPacket(new clsPT61Packet(clsPT61Packet.PT61_CMD.TGT_DOWN, target_number));
                        target_state = STATE.DOWN;
                        break;
                    case ACTION.EDGE:
                        comport.SendPacket(new clsPT61Packet(clsPT61Packet.PT61_CMD.TGT_EDGE, target_number));
                        target_state = STATE.EDGE;
                        break;
                    case ACTION.FOE:
                        comport.SendPacket(new clsPT61Packet(clsPT61Packet.PT61_CMD.TGT_FOE, target_number));
                        target_state = STATE.FOE;
                        break;
                    case ACTION.FRND:
                        comport.SendPacket(new clsPT61Packet(clsPT61Packet.PT61_CMD.TGT_FRND, target_number));
                        target_state = STATE.FRND;
                        break;
                }
            }
            catch (Exception ex)
            {
                Program.main_form.LogError("Error in clsTargetPT61.DoAction() - ensure the COM port has been selected for this range.");
                Program.main_form.LogError(ex);
            }
        }

        public byte[] GetSerialNumber()
        {
            return serial_number;
        }

        public override string GetSerialNumberString()
        {
            // Gives an empty string before any reply, otherwise six hex digits; for example, bytes
            // 01, AB and 2C give "01AB2C".
            string result = "";
            if (serial_number != null)
            {
                for (int i = 0; i < SN_LENGTH; i++)
                {
                    result += serial_number[i].ToString("X2");
                }
            }
            return result;
        }

        public override void Interrogate()
        {
            try
            {
                comport.SendPacket(new clsPT61Packet(clsPT61Packet.PT61_CMD.RESP_SN, target_number));
            }
            catch (Exception ex)
            {
                Program.main_form.LogError(ex);
            }
        }

        public override void PacketHandler(clsPacket pkt)
        {
            // The cast throws InvalidCastException for any packet that is not a clsPT61Packet.
            byte[] ary = ((clsPT61Packet)pkt).GetByteArray();
            if (ary[0] == (byte)clsPT61Packet.PT61_CMD.RESP_SN)
            {
                serial_number = new byte[SN_LENGTH];
                // The serial number is read from bytes 2 to 4 of the reply, and the form is
                // refreshed afterwards so it shows the new value.
                serial_number[0] = ary[2];
                serial_number[1] = ary[3];
                serial_number[2] = ary[4];

                Program.main_form.UpdateTargets();
            }
        }

        /// <summary>
        /// Sends three settings one after another with 100 ms pauses, blocking the calling thread
        /// for about 300 ms. Values are cast to byte, so 300 becomes 44, and unlike DoAction no
        /// exceptions are caught here.
        /// </summary>
        public void SetHitSettings(HIT_STYLE hit_style, int sensitivity, int hits_to_die)
        {
            clsPT61Packet packet = new clsPT61Packet(clsPT61Packet.PT61_CMD.PGM_BY_SN, serial_number,
                clsPT61Packet.PT61_PGM_ACT.HIT_STYLE, (byte)hit_style, false);
            comport.SendPacket(packet);
            System.Threading.Thread.Sleep(100);

            packet = new clsPT61Packet(clsPT61Packet.PT61_CMD.PGM_BY_SN, serial_number,
                clsPT61Packet.PT61_PGM_ACT.HIT_SENSITIVITY, (byte)sensitivity, false);
            comport.SendPacket(packet);
            System.Threading.Thread.Sleep(100);

            packet = new clsPT61Packet(clsPT61Packet.PT61_CMD.PGM_BY_SN, serial_number,
                clsPT61Packet.PT61_PGM_ACT.HITS_TO_DIE, (byte)hits_to_die, false);
            comport.SendPacket(packet);
            System.Threading.Thread.Sleep(100);
        }
    }
}
