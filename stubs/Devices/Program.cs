// Stand-in for the hardware the program talks to over serial ports (no device is here): one
// process per device, each on a pseudo-terminal linked as a port the program lists.
//   radio <link> <targets>   the radio with its targets: PT61 as number:serial (three bytes in
//                            hex, e.g. 3:100003), movers as m<number>; also the USB radio
//   ptx <link>               the PTX range controller; "hit <target number>" lines on standard
//                            input count hits
// Each prints one line for each command it decodes.
using System;
using System.Linq;

namespace Devices
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2 || (args[0] != "radio" && args[0] != "ptx"))
            {
                Console.Error.WriteLine("usage: Devices.exe radio <link> <number:serial | m<number>>... | ptx <link>");
                return 2;
            }

            Pty pty = new Pty(args[1]);
            Console.WriteLine(args[0] + " on " + args[1] + " -> " + pty.SlaveName);

            if (args[0] == "radio")
                new Radio(pty, args.Skip(2)).Run();
            else
                new Ptx(pty).Run();
            return 0;
        }
    }
}
