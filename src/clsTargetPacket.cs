namespace GARVATRA
{
    /// <summary>
    /// A generic target packet sent to any target and not to a specific port.
    /// </summary>
    public class clsTargetPacket : clsPacket
    {
        protected byte target_number;
        
        /// <summary>
        /// The number is cast to one byte, so values above 255 wrap, e.g. 257 is stored as 1.
        /// </summary>
        public clsTargetPacket(int target_number)
        {
            this.target_number = (byte)target_number;
        }

        public int GetTargetNumber()
        {
            return target_number;
        }
    }
}
