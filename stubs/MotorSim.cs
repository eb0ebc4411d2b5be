// Stand-in for the motor controller: a Modbus RTU slave on stdin/stdout, which socat puts behind a
// pseudo-terminal. Its address is the first argument (1 by default); its registers are kept in
// memory, 0 until written. It answers 03 (read holding registers) and 06 (write one register) and
// ignores frames for another address or with a bad CRC.
using System;
using System.Collections.Generic;
using System.IO;

class MotorSim
{
    static ushort[] regs = new ushort[65536];

    static ushort Crc(List<byte> b, int len)
    {
        ushort crc = 0xffff;
        for (int i = 0; i < len; i++)
        {
            crc ^= b[i];
            for (int k = 0; k < 8; k++) crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xa001 : crc >> 1);
        }
        return crc;
    }

    static void Main(string[] args)
    {
        byte addr = args.Length > 0 ? byte.Parse(args[0]) : (byte)1;
        Stream input = Console.OpenStandardInput(), output = Console.OpenStandardOutput();
        var buf = new List<byte>();
        var one = new byte[256];
        int n;
        while ((n = input.Read(one, 0, one.Length)) > 0)
        {
            for (int i = 0; i < n; i++) buf.Add(one[i]);
            // Requests of both functions are 8 bytes; a bad CRC drops one byte to find the next frame.
            while (buf.Count >= 8)
            {
                if (Crc(buf, 6) != (buf[6] | buf[7] << 8)) { buf.RemoveAt(0); continue; }
                var req = buf.GetRange(0, 8);
                buf.RemoveRange(0, 8);
                if (req[0] != addr) continue;
                int reg = req[2] << 8 | req[3], val = req[4] << 8 | req[5];
                var resp = new List<byte> { req[0], req[1] };
                if (req[1] == 3)
                {
                    resp.Add((byte)(val * 2));
                    for (int i = 0; i < val; i++) { ushort v = regs[(reg + i) & 0xffff]; resp.Add((byte)(v >> 8)); resp.Add((byte)v); }
                }
                else if (req[1] == 6)
                {
                    regs[reg] = (ushort)val;
                    resp.AddRange(req.GetRange(2, 4));
                }
                else continue;
                ushort crc = Crc(resp, resp.Count);
                resp.Add((byte)crc);
                resp.Add((byte)(crc >> 8));
                output.Write(resp.ToArray(), 0, resp.Count);
                output.Flush();
            }
        }
    }
}
