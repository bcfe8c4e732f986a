/*
 * Command line of the plain stand-in for the tag reader device (see Reader.cs):
 *   mono ReaderStandIn.exe <port> [--model ABR200|ASR550|ASR650V1|ASR650|AWR300|APR600|RM1|HPR-X]
 *        [--serial /dev/ttyX --baud N [--peer /dev/ttyY]] [--node N] [--mux 0|2|4|8|16] [--alarm] [--debug]
 *        [--version "TEXT"]
 * Listens on TCP and UDP 127.0.0.1:<port> until it is stopped. --peer: the program's end of a
 * pseudo-terminal pair whose other end is --serial (see Reader.StartSerial). --version: the firmware
 * version text the reader reports instead of its model's (e.g. "XYZ100 V1.00", a model the program
 * does not know).
 */
using System;
using System.Threading;

namespace ReaderStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            try
            {
                string model = "ASR650", device = null, peer = null;
                int baud = 9600;
                Reader reader = null;
                int port = int.Parse(args[0]);
                for (int i = 1; i < args.Length; i++)
                {
                    switch (args[i])
                    {
                        case "--model": model = args[++i]; break;
                        case "--serial": device = args[++i]; break;
                        case "--baud": baud = int.Parse(args[++i]); break;
                        case "--peer": peer = args[++i]; break;
                    }
                }
                reader = new Reader(model);
                for (int i = 1; i < args.Length; i++)
                {
                    switch (args[i])
                    {
                        case "--node": reader.Config[54] = reader.Eeprom[54] = byte.Parse(args[++i]); break;
                        case "--mux": reader.MuxSize = byte.Parse(args[++i]); break;
                        case "--alarm": reader.AlarmOption = true; break;
                        case "--debug": reader.DebugOption = true; break;
                        case "--version": reader.Version = args[++i]; break;
                    }
                }
                reader.Start(port);
                if (device != null) reader.StartSerial(device, baud, peer);
                Console.WriteLine("Reader stand-in " + reader.Version + ", node " + reader.Node + ", listening on 127.0.0.1:" + reader.Port
                                  + (device != null ? ", " + device + " at " + baud + " baud" : ""));
                Thread.Sleep(Timeout.Infinite);
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                Console.Error.WriteLine("usage: ReaderStandIn.exe <port> [--model M] [--serial DEV --baud N [--peer DEV]] [--node N] [--mux N] [--alarm] [--debug] [--version TEXT]");
                return 1;
            }
        }
    }
}
