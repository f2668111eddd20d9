// Stand-in for the radio and the targets it reaches (see Program.cs). Frames are worked out from
// the program's senders: clsPT61Packet, clsMoverPacket, frmPT61RadioConfig and frmUSBRadioConfig.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Devices
{
    class Radio
    {
        private const int MAX_CHANNEL = 6;          // clsCOMPort.MAX_CHANNEL_NUMBER
        private const int CODE_RADIO_CHANNEL = 19;  // frmPT61RadioConfig's command code
        private const byte READ_VALUE = 0xED;       // the parameter byte of a read request
        private static readonly string[] PT61_STATES = { "DOWN", "EDGE", "FOE", "FRIEND" };
        private static readonly string[] SETTINGS = { "serial", "sensitivity", "hit style", "hits to die" };

        private class Target
        {
            public int Number;
            public byte[] Serial;
            public string State = "UNKNOWN";
            public int[] Settings = new int[4];
            public int Channel;
            public int Position;

            public string Name => (Serial == null ? "MOVER #" : "PT61 #") + Number;
            public string SerialText => BitConverter.ToString(Serial).Replace("-", "");
        }

        private readonly Pty pty;
        private readonly List<Target> pt61 = new List<Target>();
        private readonly List<Target> movers = new List<Target>();
        private int usb_channel;
        private bool command_mode;
        private int plus_count;
        private readonly StringBuilder line = new StringBuilder();

        public Radio(Pty pty, IEnumerable<string> targets)
        {
            this.pty = pty;
            foreach (string t in targets)
            {
                if (t.StartsWith("m"))
                {
                    movers.Add(new Target { Number = int.Parse(t.Substring(1)) });
                }
                else
                {
                    string[] pair = t.Split(':');
                    byte[] serial = Enumerable.Range(0, 3).Select(i => Convert.ToByte(pair[1].Substring(i * 2, 2), 16)).ToArray();
                    pt61.Add(new Target { Number = int.Parse(pair[0]), Serial = serial });
                }
            }
            foreach (Target t in pt61.Concat(movers))
                Console.WriteLine(t.Name + (t.Serial == null ? "" : " serial " + t.SerialText));
        }

        public void Run()
        {
            while (true)
            {
                byte b = pty.Take();
                if (b >= 0xF0) Frame(b);
                else Text((char)b);
            }
        }

        private void Frame(byte lead)
        {
            byte[] f = new byte[lead == 0xF4 || lead == 0xF6 || lead == 0xFF ? 6 : 2];
            f[0] = lead;
            for (int i = 1; i < f.Length; i++)
            {
                if (!pty.TryTake(out f[i], 1000))
                {
                    Console.WriteLine("incomplete frame " + BitConverter.ToString(f, 0, i));
                    return;
                }
            }

            if (lead >= 0xF0 && lead <= 0xF3) TargetCommand(f[1], PT61_STATES[lead - 0xF0]);
            else if (lead == 0xF4) SerialRequest(f[1]);
            else if (lead == 0xF6) ProgramBySerial(f);
            else if (lead == 0xF9) TargetCommand(f[1], "TOGGLE");
            else if (lead == 0xFF) Move(f);
            else Console.WriteLine("unknown frame " + BitConverter.ToString(f));
        }

        private Target FindPT61(int number)
        {
            Target t = pt61.FirstOrDefault(x => x.Number == number);
            if (t == null) Console.WriteLine("PT61 #" + number + ": no such target");
            return t;
        }

        private void TargetCommand(int number, string state)
        {
            Target t = FindPT61(number);
            if (t == null) return;
            t.State = state;
            Console.WriteLine(t.Name + " " + state);
        }

        // The reply clsTargetPT61.PacketHandler reads: F4, number, three serial bytes, 0.
        private void SerialRequest(int number)
        {
            Target t = FindPT61(number);
            if (t == null) return;
            pty.Write(new byte[] { 0xF4, (byte)number, t.Serial[0], t.Serial[1], t.Serial[2], 0 });
            Console.WriteLine(t.Name + " serial request -> " + t.SerialText);
        }

        private void ProgramBySerial(byte[] f)
        {
            Target t = pt61.FirstOrDefault(x => x.Serial.SequenceEqual(f.Skip(1).Take(3)));
            string serial = BitConverter.ToString(f, 1, 3).Replace("-", "");
            int code = f[4];
            if (t == null)
            {
                Console.WriteLine("serial " + serial + ": no such target");
            }
            else if (code == CODE_RADIO_CHANNEL && f[5] == READ_VALUE)
            {
                // Answered as frmPT61RadioConfig reads it: six bytes, the channel in the last.
                pty.Write(new byte[] { 0xF6, f[1], f[2], f[3], (byte)code, (byte)t.Channel });
                Console.WriteLine(t.Name + " radio channel read -> " + t.Channel);
            }
            else if (code == CODE_RADIO_CHANNEL && f[5] <= MAX_CHANNEL)
            {
                t.Channel = f[5];
                Console.WriteLine(t.Name + " radio channel set to " + t.Channel);
            }
            else if (code >= 1 && code <= 3)
            {
                t.Settings[code] = f[5];
                Console.WriteLine(t.Name + " " + SETTINGS[code] + " set to " + f[5] +
                    " (hit style " + t.Settings[2] + ", sensitivity " + t.Settings[1] + ", hits to die " + t.Settings[3] + ")");
            }
            else
            {
                Console.WriteLine(t.Name + " unknown program code " + code + " value " + f[5]);
            }
        }

        // FF 02 number destination speed checksum, the checksum the byte sum of the first five.
        private void Move(byte[] f)
        {
            byte checksum = 0;
            for (int i = 0; i < 5; i++) checksum += f[i];
            if (f[1] != 0x02 || checksum != f[5])
            {
                Console.WriteLine("mover frame refused (bad checksum): " + BitConverter.ToString(f));
                return;
            }
            Target t = movers.FirstOrDefault(x => x.Number == f[2]);
            if (t == null)
            {
                Console.WriteLine("MOVER #" + f[2] + ": no such target");
                return;
            }
            Console.WriteLine(t.Name + " moves from position " + t.Position + " to " + f[3] + " at speed " + f[4]);
            t.Position = f[3];
        }

        // The USB radio's AT commands: "+++" enters command mode, lines end in \r or \n.
        private void Text(char c)
        {
            plus_count = c == '+' ? plus_count + 1 : 0;
            if (plus_count == 3)
            {
                plus_count = 0;
                line.Clear();
                command_mode = true;
                pty.Write("OK\r");
                Console.WriteLine("USB radio: command mode");
                return;
            }
            if (c == '+') return;

            if (c != '\r' && c != '\n')
            {
                line.Append(c);
                return;
            }
            if (line.Length == 0) return;

            string command = line.ToString();
            line.Clear();
            if (!command_mode)
            {
                Console.WriteLine("USB radio: " + command + " ignored outside command mode");
            }
            else if (command == "ATCN")
            {
                command_mode = false;
                pty.Write("OK\r");
                Console.WriteLine("USB radio: left command mode");
            }
            else if (command == "ATHP")
            {
                pty.Write(usb_channel + "\r");
                Console.WriteLine("USB radio: channel read -> " + usb_channel);
            }
            else if (command.StartsWith("ATHP") && int.TryParse(command.Substring(4), out int channel) && channel >= 0 && channel <= MAX_CHANNEL)
            {
                usb_channel = channel;
                pty.Write("OK\r");
                Console.WriteLine("USB radio: channel set to " + channel);
            }
            else
            {
                pty.Write("ERROR\r");
                Console.WriteLine("USB radio: " + command + " refused");
            }
        }
    }
}
