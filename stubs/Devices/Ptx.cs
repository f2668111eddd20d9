// Stand-in for the PTX range controller (see Program.cs). Answers are worked out from the
// program's readers: clsPTX, clsPTXPacket and frmPTXHitScores.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

namespace Devices
{
    class Ptx
    {
        private const int BLOCK_LEN = 258;     // 256 data bytes and a big-endian checksum
        private const int NUM_SLOTS = 10;
        private const byte BLOCK_HEADER = 2;   // the first byte of a program's first block

        private readonly Pty pty;
        private readonly List<byte[]>[] slots = new List<byte[]>[NUM_SLOTS + 1];
        private readonly SortedDictionary<int, int> hits = new SortedDictionary<int, int>();
        private readonly StringBuilder line = new StringBuilder();

        public Ptx(Pty pty)
        {
            this.pty = pty;
        }

        public void Run()
        {
            new Thread(CountHits) { IsBackground = true }.Start();
            while (true)
            {
                Accept((char)pty.Take());
            }
        }

        private void CountHits()
        {
            string input;
            while ((input = Console.In.ReadLine()) != null)
            {
                string[] words = input.Trim().Split(' ');
                if (words.Length == 2 && words[0] == "hit" && int.TryParse(words[1], out int target))
                {
                    lock (hits)
                    {
                        hits[target] = hits.TryGetValue(target, out int count) ? count + 1 : 1;
                        Console.WriteLine("hit on target " + target + ", " + hits[target] + " in all");
                    }
                }
            }
        }

        private void Accept(char c)
        {
            if (c != '\r' && c != '\n')
            {
                line.Append(c);
                return;
            }
            if (line.Length == 0) return;

            string command = line.ToString();
            line.Clear();
            int slot = command.Length == 3 && int.TryParse(command.Substring(1), out int n) && n >= 1 && n <= NUM_SLOTS ? n : 0;

            if (command == "?")
            {
                pty.Write("VER 1.0 stand-in\r");
                Console.WriteLine("?: firmware version");
            }
            else if (command == "H")
            {
                lock (hits)
                {
                    pty.Write(string.Concat(hits.Select(h => h.Key + "," + h.Value + "\r")));
                    Console.WriteLine("H: hit scores of " + hits.Count + " targets");
                }
            }
            else if (slot > 0 && command[0] == 'P')
            {
                pty.Write(Status(slot) + "\r");
                Console.WriteLine(command + ": slot " + slot + " status " + Status(slot));
            }
            else if (slot > 0 && command[0] == 'S')
            {
                pty.Write(Status(slot) + "\r");
                Console.WriteLine(command + ": slot " + slot + " status " + Status(slot) + ", waiting for the program");
                Receive(slot);
            }
            else if (slot > 0 && command[0] == 'R')
            {
                Send(slot, command);
            }
            else
            {
                Console.WriteLine(command + ": unknown command");
            }
        }

        private char Status(int slot) => slots[slot] == null ? '0' : '1';

        private static bool ChecksumOk(byte[] block)
        {
            ushort sum = 0;
            for (int i = 0; i < 256; i++) sum += block[i];
            return block[256] == (byte)(sum >> 8) && block[257] == (byte)sum;
        }

        // Takes the blocks clsPTXPacket.GetNextPacket makes, answering '1' or '0' to each. A
        // command instead of a first block (the user kept the occupied slot) is read as one.
        private void Receive(int slot)
        {
            byte first;
            do first = pty.Take(); while (first == '\n');
            if (first != BLOCK_HEADER)
            {
                Accept((char)first);
                return;
            }

            List<byte[]> blocks = new List<byte[]>();
            int count = 1;
            while (blocks.Count < count)
            {
                byte[] block = new byte[BLOCK_LEN];
                int start = 0;
                if (blocks.Count == 0 && first != 0)
                {
                    block[0] = first;
                    first = 0;
                    start = 1;
                }
                for (int i = start; i < BLOCK_LEN; i++)
                {
                    if (!pty.TryTake(out block[i], 5000))
                    {
                        Console.WriteLine("slot " + slot + ": program timed out after " + blocks.Count + " blocks");
                        return;
                    }
                }
                if (ChecksumOk(block))
                {
                    pty.Write("1");
                    blocks.Add(block);
                    if (blocks.Count == 1) count = block[1];
                }
                else
                {
                    pty.Write("0");
                    Console.WriteLine("slot " + slot + ": block " + blocks.Count + " refused (bad checksum)");
                }
            }
            slots[slot] = blocks;
            Console.WriteLine("slot " + slot + ": program stored, " + count + " blocks");
        }

        // Sends a stored slot's blocks as clsPTX.RequestSequence reads them, waiting for its '1'
        // or '0' after each and sending a refused block again; an empty slot sends nothing.
        private void Send(int slot, string command)
        {
            if (slots[slot] == null)
            {
                Console.WriteLine(command + ": slot " + slot + " is empty, nothing sent");
                return;
            }
            for (int i = 0; i < slots[slot].Count; i++)
            {
                pty.Write(slots[slot][i]);
                byte reply;
                do
                {
                    if (!pty.TryTake(out reply, 5000))
                    {
                        Console.WriteLine(command + ": no answer to block " + i);
                        return;
                    }
                } while (reply == '\r' || reply == '\n');
                if (reply == '0' && i == 0)
                {
                    Console.WriteLine(command + ": block 0 refused, stopped");
                    return;
                }
                // A refused later block is sent again.
                if (reply == '0') i--;
            }
            Console.WriteLine(command + ": slot " + slot + " sent, " + slots[slot].Count + " blocks");
        }
    }
}
