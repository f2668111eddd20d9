namespace GARVATRA
{
    /// <summary>
    /// Moving target. Its position is tracked locally from the commands sent, not from any reply.
    /// </summary>
    public class clsTargetMover : clsTarget
    {
        public static readonly int MAX_SPEED = 60;

        private LOCATIONS curr_pos;

        public clsTargetMover(int target_number, clsTarget.STATE target_state)
            : base(target_number, target_state)
        {
            target_type = TYPE.MOVER;
        }

        public override string GetSerialNumberString()
        {
            return null;
        }

        public override void Interrogate(){}

        public void Move(LOCATIONS dest, int speed)
        {
            // With no port nothing is sent and the position is kept, as clsTargetPT61.DoAction
            // logs for a PT-61.
            if (comport == null)
            {
                Program.main_form.LogError("Error in clsTargetMover.Move() - ensure the COM port has been selected for this range.");
                return;
            }
            comport.SendPacket(new clsMoverPacket(target_number, dest, speed));
            // The direction state is set only when the position changes, so a move to the current
            // spot keeps the previous state.
            if (dest > curr_pos)
            {
                target_state = STATE.RIGHT;
            }
            else if (dest < curr_pos)
            {
                target_state = STATE.LEFT;
            }
            curr_pos = dest;
        }

        /// <summary>
        /// This target has nothing to send back.
        /// </summary>
        public override void PacketHandler(clsPacket pkt){}
    }
}
