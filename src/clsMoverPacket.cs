/*
 * Builds six-byte mover command packets holding 0xff, 0x02, the target number, the destination and
 * the speed, followed by an 8-bit checksum of those five bytes that is rebuilt each time the bytes
 * are requested.
 */
namespace GARVATRA
{
    class clsMoverPacket : clsTargetPacket
    {
        private const int MOVER_PACKET_LEN = 6;
        LOCATIONS dest;
        int speed;

        public clsMoverPacket(int target_number, LOCATIONS dest, int speed)
            : base(target_number)
        {
            this.dest = dest;
            this.speed = speed;
            this.len = MOVER_PACKET_LEN;

        }
        public clsMoverPacket(byte[] array) : base(0) { }

        private void BuildPacket()
        {
            byte chksum = 0;

            data[0] = 0xff;
            data[1] = 0x02;
            data[2] = target_number;
            data[3] = (byte)dest;
            data[4] = (byte)speed;

            // The byte sum wraps modulo 256: target 3, destination byte 1 and speed 2 give
            // 255+2+3+1+2 = 263, stored as 7.
            for (int i = 0; i <= 4; i++)
            {
                chksum += data[i];
            }

            data[5] = chksum;
        }

        public override byte[] GetByteArray()
        {
            BuildPacket();
            return data;
        }
    }
}
