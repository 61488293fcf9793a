// Device stand-in: a plain replacement for the gas detector, a Modbus RTU slave on a serial line.
// It answers function 3 from its register image (the map PollFunction decodes) and the function
// 16 commands Gas Monitor sends, and prints each request. Start it on the far end of a socat pty
// pair: mono DeviceStandIn.exe /tmp/ttyGM1 (with the pty shim in LD_PRELOAD).
using System;
using System.IO.Ports;
using System.Text;

namespace Gas_Monitor.DeviceStandIn
{
    static class Program
    {
        static readonly ushort[] regs = new ushort[108];
        static byte slaveId = 1;
        static SerialPort port;
        static int reads;
        static double gas = 12;
        static TimeSpan clockOffset = TimeSpan.Zero;
        // Calibration in progress: the reason shown in the state register, the polls left in it,
        // and what follows (a further reason, or the end).
        static int calReason, calPolls, calNext, span2Value = -1;
        static int pendingLogEntry = -1;
        // Log entries as the device keeps them: date and time, status, event type, level 3, log type.
        static readonly object[][] logEntries =
        {
            new object[] { new DateTime(2021, 3, 1, 8, 0, 0), 0, 0, 0, 1 },
            new object[] { new DateTime(2021, 3, 5, 10, 15, 0), 0, 1, 0, 1 },
            new object[] { new DateTime(2021, 3, 9, 14, 5, 0), 1, 3, 1, 2 },
            new object[] { new DateTime(2021, 3, 10, 9, 30, 0), 2, 4, 0, 2 },
            new object[] { new DateTime(2021, 3, 12, 16, 45, 0), 0, 5, 0, 1 },
        };

        static void Main(string[] args)
        {
            InitRegisters();
            port = new SerialPort(args.Length > 0 ? args[0] : "/tmp/ttyGM1", 9600, Parity.None, 8, StopBits.One);
            port.Open();
            Console.WriteLine("Device stand-in on " + port.PortName + ", slave " + slaveId);
            while (true)
            {
                byte[] frame = ReadFrame();
                if (frame == null || modbus.CRC(frame, frame.Length - 2) != (frame[frame.Length - 2] | frame[frame.Length - 1] << 8))
                    continue;
                // A request to address 0, the Modbus broadcast address that every slave acts on
                // without replying, is ignored here like one for another slave, unless the slave
                // number was itself set to 0.
                if (frame[0] != slaveId)
                {
                    Console.WriteLine("Request for slave " + frame[0] + " ignored");
                    continue;
                }
                int start = frame[2] << 8 | frame[3], count = frame[4] << 8 | frame[5];
                if (frame[1] == 3)
                    ReadHolding(start, count);
                else
                    WriteMultiple(start, count, frame);
            }
        }

        static void Put(int register, string text, int registers)
        {
            text = text.PadRight(registers * 2);
            for (int i = 0; i < registers; i++)
                regs[register + i] = (ushort)(text[2 * i] << 8 | text[2 * i + 1]);
        }

        static void PutLong(int high, uint value)
        {
            regs[high] = (ushort)(value >> 16);
            regs[high + 1] = (ushort)value;
        }

        static void InitRegisters()
        {
            regs[8] = 10;
            regs[11] = 23;
            regs[12] = 240;
            regs[14] = 120;
            regs[21] = 120;
            regs[23] = 2500;
            regs[24] = 3300;
            regs[26] = 5 << 8 | 0x01;
            regs[27] = 10 << 8 | 0x03;
            regs[28] = 15 << 8 | 0x02;
            regs[29] = 10 << 8 | 30;
            regs[30] = 30 << 8 | 35;
            regs[31] = 38 << 8 | 40;
            regs[32] = 0x4576;
            regs[33] = 1;
            regs[34] = 4;
            regs[35] = 1000;
            regs[36] = 50;
            regs[37] = 1;
            regs[38] = 200;
            regs[39] = 400;
            regs[40] = 600;
            regs[41] = 10;
            regs[42] = 40;
            regs[43] = 60;
            regs[44] = 500;
            regs[45] = 2 << 8 | 1;
            regs[46] = 5 << 8;
            regs[47] = 21 << 8 | 3;
            regs[48] = 15 << 8;
            regs[49] = 1;
            regs[51] = 0x51;
            Put(52, "MAN12345", 4);
            Put(56, "B2100042", 4);
            Put(60, "S2100042", 4);
            Put(64, "Depo 1", 13);
            regs[78] = 21 << 8 | 6;
            regs[79] = 6;
            regs[80] = 1480;
            regs[81] = 3200;
            regs[82] = 235;
            regs[83] = 500;
            regs[84] = 21 << 8 | 3;
            regs[85] = 10 << 8 | 9;
            regs[86] = 12;
            regs[88] = 10000;
            regs[89] = 3435;
            PutLong(90, 500000);
            PutLong(92, 950000);
            PutLong(94, 500);
            PutLong(96, 300);
            PutLong(98, 200);
            PutLong(100, 100);
            regs[102] = 21 << 8 | 2;
            regs[103] = 21 << 8 | 3;
            regs[104] = 2 << 8 | 2;
            regs[105] = 2 << 8;
            regs[107] = 33;
        }

        // A frame is taken byte by byte; a pause of 100 ms inside it drops what was read.
        static byte[] ReadFrame()
        {
            try
            {
                port.ReadTimeout = SerialPort.InfiniteTimeout;
                byte[] head = new byte[7];
                head[0] = (byte)port.ReadByte();
                port.ReadTimeout = 100;
                for (int i = 1; i < 6; i++)
                    head[i] = (byte)port.ReadByte();
                // Unlike a Modbus RTU slave, which finds a frame's end by 3.5 character times of
                // silence (about 4 ms at 9600 baud), the length here comes from the function code:
                // 8 bytes for function 3, and for function 16 nine plus two per register, e.g. 9 +
                // 2 × 68 = 145.
                int length = head[1] == 3 ? 8 : head[1] == 16 ? 9 + (head[4] << 8 | head[5]) * 2 : 0;
                // A function other than 3 or 16 gets no answer and the rest of the input is
                // discarded, where a Modbus slave would answer with exception code 1, illegal
                // function.
                if (length == 0)
                {
                    port.DiscardInBuffer();
                    return null;
                }
                byte[] frame = new byte[length];
                Array.Copy(head, frame, 6);
                for (int i = 6; i < length; i++)
                    frame[i] = (byte)port.ReadByte();
                return frame;
            }
            catch (TimeoutException)
            {
                return null;
            }
        }

        static void Send(params byte[] reply)
        {
            ushort crc = modbus.CRC(reply, reply.Length - 2);
            reply[reply.Length - 2] = (byte)crc;
            reply[reply.Length - 1] = (byte)(crc >> 8);
            port.Write(reply, 0, reply.Length);
        }

        static void SendException(byte function, byte code)
        {
            Console.WriteLine("  answered with exception " + code);
            Send(slaveId, (byte)(function | 0x80), code, 0, 0);
        }

        static void ReadHolding(int start, int count)
        {
            ushort[] values = new ushort[count];
            if (start == 16 && count == 8 && pendingLogEntry >= 0)
            {
                object[] entry = logEntries[pendingLogEntry];
                DateTime at = (DateTime)entry[0];
                values[0] = (ushort)(at.Month << 8 | at.Year - 2000);
                values[1] = (ushort)(at.Hour << 8 | at.Day);
                values[2] = (ushort)((int)entry[1] << 8 | at.Minute);
                values[3] = (ushort)((int)entry[2] << 8 | (int)entry[3]);
                values[5] = (ushort)((int)entry[4] << 8 | pendingLogEntry + 1);
                Console.WriteLine("FC3 read log entry " + (pendingLogEntry + 1));
                pendingLogEntry = -1;
            }
            else if (count < 1 || start + count > regs.Length)
            {
                Console.WriteLine("FC3 read " + count + " registers from " + start);
                // Count 0 gets exception 2 here, where the Modbus rule for function 3 gives
                // exception 3 for a quantity outside 1 to 125; a range reaching past register 107
                // gets exception 2 in both.
                SendException(3, 2);
                return;
            }
            else
            {
                if (start == 0)
                    Tick();
                Array.Copy(regs, start, values, 0, count);
                Console.WriteLine("FC3 read " + count + " registers from " + start + (start == 0 ? ": state " + (regs[5] >> 8) + "/" + (regs[5] & 0xFF) + ", gas " + (short)regs[6] : ""));
            }
            byte[] reply = new byte[5 + 2 * count];
            reply[0] = slaveId;
            reply[1] = 3;
            reply[2] = (byte)(2 * count);
            for (int i = 0; i < count; i++)
            {
                reply[3 + 2 * i] = (byte)(values[i] >> 8);
                reply[4 + 2 * i] = (byte)values[i];
            }
            Send(reply);
        }

        // One poll of the whole image: the readings move a little, the clock runs, and a
        // calibration in progress goes one step on.
        static void Tick()
        {
            int step = reads++ % 5;
            double value = gas + 0.5 * step;
            double range = regs[35] / (double)Math.Max((ushort)1, regs[41]);
            regs[6] = (ushort)(short)Math.Round(value * regs[41]);
            regs[7] = (ushort)Math.Round(100 * value / range);
            regs[9] = (ushort)Math.Round(value);
            regs[10] = (ushort)(1500 + 3 * step);
            regs[13] = (ushort)(400 + Math.Round(1600 * value / range));
            DateTime now = DateTime.Now + clockOffset;
            regs[15] = (ushort)((now.Year - 2000) << 8 | now.Month);
            regs[16] = (ushort)now.Day;
            regs[17] = (ushort)(now.Hour << 8 | now.Minute);
            regs[18] = (ushort)now.Second;
            if (calReason == 0)
                return;
            if (calPolls == 0 && calNext != 0)
            {
                calReason = calNext;
                calNext = 0;
                calPolls = 3;
            }
            if (calPolls > 0)
            {
                regs[5] = (ushort)(6 << 8 | calReason);
                regs[22] = (ushort)(2 * calPolls--);
                return;
            }
            if (calReason == 1)
                regs[80] = regs[10];
            else if (span2Value >= 0)
                regs[87] = (ushort)span2Value;
            else
            {
                regs[81] = (ushort)(regs[10] + 1700);
                regs[84] = (ushort)((now.Year - 2000) << 8 | now.Month);
                regs[85] = (ushort)(now.Day << 8 | now.Hour);
            }
            Console.WriteLine("  calibration done: zero " + regs[80] + ", span " + regs[81] + ", span 2 " + regs[87]);
            calReason = 0;
            span2Value = -1;
            regs[5] = 0;
            regs[22] = 0;
        }

        static void StartCalibration(int reason, int next, int polls)
        {
            calReason = reason;
            calNext = next;
            calPolls = polls;
        }

        static void WriteMultiple(int start, int count, byte[] frame)
        {
            ushort[] w = new ushort[count];
            // The byte count in frame[6] is not checked against count, where a Modbus slave
            // answers a byte count other than twice the register count with exception code 3.
            for (int i = 0; i < count; i++)
                w[i] = (ushort)(frame[7 + 2 * i] << 8 | frame[8 + 2 * i]);
            Console.Write("FC16 write " + count + " registers from " + start);
            if (start != 0 || count < 3 || w[0] != 0x1017)
            {
                Console.WriteLine();
                SendException(16, 3);
                return;
            }
            switch (w[1])
            {
                case 0x7566:
                    Console.WriteLine(": set zero");
                    StartCalibration(1, 0, 4);
                    break;
                case 0x4927:
                    Console.WriteLine(": span");
                    StartCalibration(2, 3, 3);
                    break;
                case 0x5583:
                    Console.WriteLine(": span 2 = " + w[2]);
                    span2Value = w[2];
                    StartCalibration(3, 0, 3);
                    break;
                case 0x5191:
                    pendingLogEntry = w[2] == 255 ? logEntries.Length - 1 : w[2];
                    Console.WriteLine(": event log entry " + (w[2] == 255 ? "newest" : w[2].ToString()));
                    if (pendingLogEntry >= logEntries.Length)
                    {
                        pendingLogEntry = -1;
                        SendException(16, 2);
                        return;
                    }
                    break;
                case 0x7327:
                    if (count < 68)
                        goto default;
                    WriteConfiguration(w);
                    break;
                case 0x7372:
                    if (count < 49)
                        goto default;
                    WriteDeviceSettings(w);
                    break;
                default:
                    Console.WriteLine(": unknown command 0x" + w[1].ToString("X4"));
                    SendException(16, 3);
                    return;
            }
            Send(slaveId, 16, 0, 0, (byte)(count >> 8), (byte)count, 0, 0);
        }

        static string Text(ushort[] w, int first, int registers)
        {
            StringBuilder text = new StringBuilder();
            for (int i = first; i < first + registers; i++)
                text.Append((char)(w[i] >> 8)).Append((char)(w[i] & 0xFF));
            return text.ToString();
        }

        static int Alarm(ushort setting, ushort direction)
        {
            return (direction & 0xFF) << 8 | (setting >> 8 & 1) | (setting & 1) << 1 | (direction >> 8 & 1) << 2;
        }

        static void WriteConfiguration(ushort[] w)
        {
            Console.WriteLine(": configuration, model " + w[2] + ", sensor 0x" + w[3].ToString("X4") + ", gas " + w[4] + ", unit " + w[5]
                + ", range " + w[6] + ", alarms " + w[9] + "/" + w[10] + "/" + w[11] + ", scale " + w[65] + ", serial '" + Text(w, 15, 4) + "'");
            regs[51] = w[2];
            regs[32] = w[3];
            regs[33] = w[4];
            regs[34] = w[5];
            regs[35] = w[6];
            regs[36] = w[7];
            regs[37] = w[8];
            Array.Copy(w, 9, regs, 38, 3);
            Array.Copy(w, 12, regs, 42, 3);
            Array.Copy(w, 15, regs, 60, 4);
            Array.Copy(w, 19, regs, 52, 4);
            for (int i = 0; i < 3; i++)
                regs[26 + i] = (ushort)Alarm(w[23 + 2 * i], w[24 + 2 * i]);
            regs[79] = w[29];
            regs[83] = w[35];
            regs[86] = w[36];
            for (int i = 0; i < 6; i++)
            {
                regs[90 + 2 * i] = w[39 + 2 * i];
                regs[91 + 2 * i] = w[38 + 2 * i];
            }
            regs[88] = w[50];
            regs[89] = w[51];
            regs[102] = (ushort)(w[52] << 8 | w[53]);
            regs[106] = (ushort)Math.Max(w[54] - 1, 0);
            regs[104] = (ushort)(w[55] << 8 | w[56]);
            regs[105] = (ushort)(w[57] << 8);
            if (w[65] != 0)
                regs[41] = w[65];
            regs[107] = w[66];
        }

        static void WriteDeviceSettings(ushort[] w)
        {
            Console.WriteLine(": device settings, slave " + w[2] + ", base serial '" + Text(w, 3, 4) + "', sensor serial '" + Text(w, 7, 4)
                + "', location '" + Text(w, 15, 16).TrimEnd('\0') + "', language " + w[41] + ", baud " + (w[45] << 16 | w[46]));
            slaveId = (byte)w[2];
            Array.Copy(w, 3, regs, 56, 4);
            Array.Copy(w, 7, regs, 60, 4);
            DateTime clock = new DateTime(2000 + (w[11] >> 8), w[11] & 0xFF, w[12] >> 8, w[13] >> 8, w[13] & 0xFF, w[14] >> 8);
            clockOffset = clock - DateTime.Now;
            // The location takes registers 64 to 76; 77 to 79 keep the flags and the test date.
            Array.Copy(w, 15, regs, 64, 13);
            int flags = (w[31] & 1) | (w[32] & 1) << 1 | (w[43] & 1) << 2 | (w[44] & 1) << 3 | (w[47] & 1) << 4 | (w[48] & 1) << 5;
            regs[77] = (ushort)(regs[77] & 0xFF00 | flags);
            regs[103] = (ushort)(w[33] << 8 | w[34]);
            regs[29] = (ushort)(w[35] << 8 | w[36]);
            regs[30] = (ushort)(w[37] << 8 | w[38]);
            regs[31] = (ushort)(w[39] << 8 | w[40]);
            regs[49] = w[41];
        }
    }
}
