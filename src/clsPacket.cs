/*
 * Abstract base for serial packets: a zero-filled six-byte buffer and a length that subclasses set
 * to bound how much is sent.
 */
namespace GARVATRA
{ 
    // Packet sent to and received from target
    public abstract class clsPacket
    {
        private const int MAX_DATA_LEN = 6;

        protected byte[] data;

        protected int len;
        
        public clsPacket()
        {
            data = new byte[MAX_DATA_LEN];
        }

        public virtual byte[] GetByteArray() { return data; }

        public int GetLen() { return len; }

    }
}
