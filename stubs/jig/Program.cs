// Plain stand-in for the hardware test jig (not the real device).
// It opens its end of a pty and answers the ATIF16D program's jig commands ("@HEADcmd#" -> "$HEADdata#",
// see "Stand-ins and placeholders" in the README) from the state it holds, and sends touch / percent / MFM streams.
// Usage: dotnet JigStandIn.dll <pty path>
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace JigStandIn
{
    class Program
    {
        // channel codes of channel 1..8 and DM in the RP / RO answers
        static readonly string[] C_CH_CODES = { "0400", "0800", "1000", "2000", "4000", "8000", "0001", "0100", "0200" };

        static readonly object m_lock = new object();
        static FileStream m_out;
        static int m_relay;
        static int m_i2cSpeed = 400;
        static int m_interval = 100;
        static string m_chipId = "48";
        static readonly SortedDictionary<int, int>[] m_regs = { new SortedDictionary<int, int>(), new SortedDictionary<int, int>() };
        static bool m_touchOn, m_percentOn, m_oneChOn, m_mfmOn;

        static void Main(string[] args)
        {
            string path = args.Length > 0 ? args[0] : "/tmp/atif16d-jig";
            ResetRegisters(0);
            ResetRegisters(1);
            FileStream input = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            m_out = new FileStream(path, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            new Thread(StreamLoop) { IsBackground = true }.Start();
            Console.WriteLine("[jig] stand-in on " + path);

            StringBuilder cmd = new StringBuilder();
            byte[] buf = new byte[1024];
            int n;
            while ((n = input.Read(buf, 0, buf.Length)) > 0)
            {
                foreach (char c in Encoding.ASCII.GetString(buf, 0, n))
                {
                    if (c == '@') cmd.Clear();
                    cmd.Append(c);
                    if (c == '#' && cmd[0] == '@')
                    {
                        string s = cmd.ToString();
                        cmd.Clear();
                        if (s.Length >= 4) HandleCommand(s.Substring(1, 2), s.Substring(3, s.Length - 4));
                    }
                }
            }
        }

        static void ResetRegisters(int chip)
        {
            List<int> addrs = new List<int> { 0x01, 0x05, 0x06, 0x4F, 0xAA };
            for (int a = 0x08; a <= 0x1C; a++) addrs.Add(a);
            for (int a = 0x20; a <= 0x29; a++) addrs.Add(a);
            for (int a = 0x34; a <= 0x4A; a++) addrs.Add(a);
            for (int a = 0x59; a <= 0x69; a++) addrs.Add(a);
            foreach (int a in addrs) m_regs[chip][a] = 0x00;
            m_regs[chip][0x01] = 0xFF;                          // channel enables
            m_regs[chip][0x47] = 0x0A;                          // SSTVT_LOOP (SenseLoop)
            for (int a = 0x39; a <= 0x40; a++) m_regs[chip][a] = 0x28;  // thresholds 1.0 %
        }

        static int Hex(string s, int pos, int len) { return Convert.ToInt32(s.Substring(pos, len), 16); }

        static void Send(string head, string data)
        {
            byte[] b = Encoding.ASCII.GetBytes("$" + head + data + "#");
            lock (m_lock) { m_out.Write(b, 0, b.Length); m_out.Flush(); }
        }

        static void HandleCommand(string head, string cmd)
        {
            string answer;
            try
            {
                lock (m_lock) answer = Answer(head, cmd);
            }
            catch (Exception ex)
            {
                Console.WriteLine("[jig] bad command @" + head + cmd + "#: " + ex.Message);
                return;
            }
            Console.WriteLine("[jig] @" + head + cmd + "# -> " + (answer == null ? "(none)" : "$" + head + answer + "#"));
            if (answer != null) Send(head, answer);
        }

        static string Answer(string head, string cmd)
        {
            switch (head)
            {
                case "HR": return (m_relay | 0x80).ToString("X2");
                case "HW": m_relay = Hex(cmd, 0, 2); return cmd;
                case "HF": return "V5.20" + "20161001" + "ATIF16D";
                case "HL": return "V1.93" + "20160624";
                case "HP": m_i2cSpeed = Hex(cmd, 0, cmd.Length); return m_i2cSpeed.ToString("X4");
                case "HD": return m_i2cSpeed.ToString("X4");
                case "MW": m_interval = Hex(cmd, 0, cmd.Length); return m_interval.ToString("X4");
                case "MR": return m_interval.ToString("X4");
                case "RH": m_chipId = cmd; return m_chipId;
                case "RC": return m_chipId;
                case "RI": ResetRegisters(0); ResetRegisters(1); return "";
                case "RT": m_touchOn = cmd == "E"; return null;
                case "RP": m_percentOn = cmd == "E"; return null;
                case "RO": m_oneChOn = cmd == "E"; return null;
                case "RM": m_mfmOn = cmd == "E"; return null;
            }
            SortedDictionary<int, int> regs = m_regs[Hex(cmd, 0, 2)];
            switch (head)
            {
                case "RR":
                case "RA":
                    {
                        int count = Hex(cmd, 2, 2);
                        StringBuilder sb = new StringBuilder(count.ToString("X2"));
                        for (int i = 0; i < count; i++)
                        {
                            int addr = Hex(cmd, 4 + i * 2, 2);
                            if (!regs.ContainsKey(addr)) return "00";
                            sb.Append(addr.ToString("X2") + regs[addr].ToString("X2"));
                        }
                        return sb.ToString();
                    }
                case "RW":
                    {
                        int count = Hex(cmd, 2, 2);
                        string result = "";
                        for (int i = 0; i < count; i++)
                        {
                            int addr = Hex(cmd, 4 + i * 4, 2), val = Hex(cmd, 6 + i * 4, 2);
                            if (regs.ContainsKey(addr) && addr != 0x5D) regs[addr] = val;  // 0x5D FT_STATE is read-only
                            int read = regs.ContainsKey(addr) ? regs[addr] : 0;
                            result = addr.ToString("X2") + val.ToString("X2") + read.ToString("X2");
                            if (read != val) return "F" + result;
                        }
                        return "S" + result;
                    }
                case "RX":
                    {
                        int addr = Hex(cmd, 2, 2);
                        return addr.ToString("X2") + (regs.ContainsKey(addr) ? regs[addr] : 0).ToString("X2");
                    }
                case "RY":
                    {
                        int addr = Hex(cmd, 2, 2);
                        if (regs.ContainsKey(addr) && addr != 0x5D) regs[addr] = Hex(cmd, 4, 2);
                        return "S";
                    }
            }
            return null;
        }

        // A slow sine per channel (chip * 9 + channel), in percent, 0.0 .. 1.6.
        static double GetPercent(int chip, int ch, double t)
        {
            return 0.8 + 0.8 * Math.Sin(2 * Math.PI * t / 6.0 + (chip * 9 + ch) * 0.7);
        }

        static string GetRaw(int chip, int ch, double t)
        {
            int raw = (int)Math.Round(GetPercent(chip, ch, t) * 10 * m_regs[chip][0x47]);
            return chip.ToString("X2") + C_CH_CODES[ch] + (raw & 0xFFFFFF).ToString("X6");
        }

        static string GetMfm(int chip, int ch, int mfm, double t)
        {
            int sense = (8000 + mfm * 10 + (int)(200 * Math.Sin(2 * Math.PI * t / 6.0 + ch))) & 0x3FFF;
            int reference = (int)Math.Round(GetPercent(chip, ch, t) * 40) & 0xFFFF;   // shown as reference / 40 %
            int b0 = (reference >> 2) & 0xFF, b1 = ((reference & 3) << 6) | (sense >> 8), b2 = sense & 0xFF, b3 = reference >> 10;
            return b0.ToString("X2") + b1.ToString("X2") + b2.ToString("X2") + b3.ToString("X2");
        }

        static void StreamLoop()
        {
            DateTime start = DateTime.Now;
            while (true)
            {
                Thread.Sleep(Math.Max(m_interval, 10));
                List<string[]> packets = new List<string[]>();
                lock (m_lock)
                {
                    if ((m_relay & 0x06) != 0x06) continue;    // VDD and I2C relays must be on
                    double t = (DateTime.Now - start).TotalSeconds;
                    if (m_touchOn)
                    {
                        int bits = 0;
                        for (int chip = 0; chip < 2; chip++)
                            for (int ch = 0; ch < 8; ch++)
                                if (GetPercent(chip, ch, t) > m_regs[chip][0x39 + ch] * 0.025) bits |= 1 << (chip * 8 + ch);
                        packets.Add(new[] { "RT", bits.ToString("X4") });
                    }
                    for (int chip = 0; chip < 2; chip++)
                    {
                        if (m_percentOn)
                            for (int ch = 0; ch < 9; ch++)
                                if (ch == 8 || (m_regs[chip][0x01] & (1 << ch)) != 0) packets.Add(new[] { "RP", GetRaw(chip, ch, t) });
                        if (m_oneChOn)
                            packets.Add(new[] { "RO", GetRaw(chip, Math.Min((m_regs[chip][0x62] >> 3) & 0x0F, 8), t) });
                        if (m_mfmOn)
                            for (int mfm = 1; mfm <= 13; mfm++)
                            {
                                StringBuilder sb = new StringBuilder(chip.ToString("X2") + mfm.ToString("X2"));
                                for (int ch = 0; ch < 9; ch++) sb.Append(GetMfm(chip, ch, mfm, t));
                                packets.Add(new[] { "RM", sb.ToString() });
                            }
                    }
                }
                foreach (string[] p in packets) Send(p[0], p[1]);
            }
        }
    }
}
