/*
 * Serial port that assembles six-byte frames from received bytes and hands each one, as a packet,
 * to its target. A frame starts at a byte whose high four bits are all set; after the sixth byte,
 * the first one selects mover parsing for 0xff and PT61 parsing otherwise. Targets are looked up
 * in Program.system; an unknown PT61 number is added as a new target, while an unknown mover frame
 * is dropped.
 */
using System;
using System.Collections.Generic;

namespace GARVATRA
{

    public class clsTargetCOMPort : clsCOMPort
    {
        private const int MAX_RX_PKT_LEN = 6;

        enum RX_STATE
        {
            RX_CMD,
            RX_B1,
            RX_B2,
            RX_B3,
            RX_B4,
            RX_B5
        }
        RX_STATE rx_state;
        List<clsTarget> my_targets;

        /// <summary>
        /// Each call adds another subscription; DisableReceiveHandler removes one, since a new
        /// delegate for the same instance and method compares equal.
        /// </summary>
        public void EnableReceiveHandler()
        {
            port.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(port_DataReceived);
        }

        public void DisableReceiveHandler()
        {
            port.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(port_DataReceived);
        }

        public clsTargetCOMPort(String port)
            : base(port)
        {
            // With no port name the handler is not attached and my_targets stays null.
            if (port == "") return; // No serial port to listen on

            my_targets = new List<clsTarget>();
            EnableReceiveHandler();
        }

        private clsTarget FindMatchingTarget(clsTargetPacket pkt)
        {
            if (pkt.GetByteArray()[0] == 0xff)
                return Program.system.GetTarget(clsTarget.TYPE.MOVER, pkt.GetTargetNumber());
            else
                return Program.system.GetTarget(clsTarget.TYPE.PT61, pkt.GetTargetNumber());
        }

        private void ProcessRxPkt(clsTargetPacket pkt)
        {
            clsTarget target = FindMatchingTarget(pkt);

            if (target == null)
            {
                if (pkt is clsPT61Packet)
                {
                    target = Program.system.AddTarget(pkt.GetTargetNumber(), clsTarget.TYPE.PT61);
                }
            }

            if (target == null) return;

            target.PacketHandler(pkt);
        }

        private void RegisterTarget(clsTarget target, clsMainSystem.PacketDelegate handler)
        {
            my_targets.Add(target);
        }

        protected override void RxStateMachine(byte b)
        {
            switch (rx_state)
            {
                case RX_STATE.RX_CMD:
                    // Bytes outside a frame that fail this test are dropped, so after noise the
                    // parser resynchronises on the next byte from 0xf0 to 0xff: 0x3a is ignored,
                    // while 0xf1 starts a frame.
                    if ((b & 0xf0) == 0xf0)
                    {
                        rx_bytes = new byte[MAX_RX_PKT_LEN];
                        rx_bytes[0] = b;

                        rx_state = RX_STATE.RX_B1;
                    }
                    break;

                case RX_STATE.RX_B1:
                    rx_bytes[1] = b;
                    rx_state = RX_STATE.RX_B2;
                    break;

                case RX_STATE.RX_B2:
                    rx_bytes[2] = b;
                    rx_state = RX_STATE.RX_B3;
                    break;

                case RX_STATE.RX_B3:
                    rx_bytes[3] = b;
                    rx_state = RX_STATE.RX_B4;
                    break;

                case RX_STATE.RX_B4:
                    rx_bytes[4] = b;
                    rx_state = RX_STATE.RX_B5;
                    break;

                case RX_STATE.RX_B5:
                    rx_bytes[5] = b;
                    clsTargetPacket pkt;
                    // Uses the same 0xff test as FindMatchingTarget, so parsing and lookup agree
                    // on the packet type.
                    if (rx_bytes[0] == 0xff)
                    {
                        pkt = new clsMoverPacket(rx_bytes);
                    }
                    else
                    {
                        pkt = new clsPT61Packet(rx_bytes);
                    }

                    ProcessRxPkt(pkt);

                    // Returns to waiting for a start byte once the packet has been handled.
                    rx_state = RX_STATE.RX_CMD;
                    break;
            }
        }
    }
}
