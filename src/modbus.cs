using System;
using System.IO.Ports;

namespace Gas_Monitor
{
    /// <summary>
    /// Modbus RTU master over a serial port. Each call sends one request and reads one whole
    /// response; calls from the polling timer and from the window are taken one at a time.
    /// A Send method returns true when the exchange is over, with the status "Read successful"
    /// or the failure's text, and false only when a response arrived with a bad CRC, so that the
    /// caller asks again.
    /// </summary>
    class modbus
    {
        private SerialPort sp = new SerialPort();
        private readonly object exchange = new object();
        public string modbusStatus;

        public bool IsOpenSerial
        {
            get { return sp.IsOpen; }
        }

        public bool Open(string portName, int baudRate, int databits, Parity parity, StopBits stopBits, int timeout)
        {
            if (sp.IsOpen)
            {
                modbusStatus = portName + " already opened";
                return false;
            }
            try
            {
                sp.PortName = portName;
                sp.BaudRate = baudRate;
                sp.DataBits = databits;
                sp.Parity = parity;
                sp.StopBits = stopBits;
                sp.ReadTimeout = timeout;
                sp.WriteTimeout = timeout;
                sp.Open();
            }
            catch (Exception err)
            {
                modbusStatus = "Error opening " + portName + ": " + err.Message;
                return false;
            }
            modbusStatus = portName + " opened successfully";
            return true;
        }

        public bool Close()
        {
            if (!sp.IsOpen)
            {
                modbusStatus = sp.PortName + " not open";
                return false;
            }
            try
            {
                sp.Close();
            }
            catch (Exception err)
            {
                modbusStatus = "Error closing " + sp.PortName + ": " + err.Message;
                return false;
            }
            modbusStatus = sp.PortName + " closed successfully";
            return true;
        }

        /// <summary>CRC-16 of Modbus RTU (polynomial 0xA001, start 0xFFFF), sent low byte first.</summary>
        public static ushort CRC(byte[] message, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= message[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return crc;
        }

        private static void PutCRC(byte[] message)
        {
            ushort crc = CRC(message, message.Length - 2);
            message[message.Length - 2] = (byte)(crc & 0xFF);
            message[message.Length - 1] = (byte)(crc >> 8);
        }

        private static bool CheckCRC(byte[] response)
        {
            ushort crc = CRC(response, response.Length - 2);
            return response[response.Length - 2] == (byte)(crc & 0xFF) && response[response.Length - 1] == (byte)(crc >> 8);
        }

        private void ReadFully(byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                int read = sp.Read(buffer, offset, count);
                offset += read;
                count -= read;
            }
        }

        /// <summary>
        /// One exchange: sends the request with its CRC and reads a response of the given length,
        /// or the five bytes of an exception response. The response is given back only when the
        /// exchange succeeded; the return value is that of the Send methods.
        /// </summary>
        private bool Exchange(byte[] request, int responseLength, ref string status, out byte[] response)
        {
            response = null;
            lock (exchange)
            {
                if (!sp.IsOpen)
                {
                    status = "Serial port not open";
                    return true;
                }
                try
                {
                    PutCRC(request);
                    sp.DiscardInBuffer();
                    sp.Write(request, 0, request.Length);
                    byte[] reply = new byte[responseLength];
                    ReadFully(reply, 0, 2);
                    if ((reply[1] & 0x80) != 0)
                    {
                        reply = new byte[] { reply[0], reply[1], 0, 0, 0 };
                        ReadFully(reply, 2, 3);
                    }
                    else
                        ReadFully(reply, 2, responseLength - 2);
                    if (!CheckCRC(reply))
                    {
                        status = "CRC error";
                        return false;
                    }
                    if ((reply[1] & 0x80) != 0)
                    {
                        status = "Modbus exception " + reply[2];
                        return true;
                    }
                    response = reply;
                    status = "Read successful";
                    return true;
                }
                catch (Exception err)
                {
                    status = err.Message;
                    return true;
                }
            }
        }

        /// <summary>Function 3: reads count holding registers from start.</summary>
        public bool SendFc3(byte address, ushort start, ushort registers, ref ushort[] values, ref string status)
        {
            byte[] request = { address, 3, (byte)(start >> 8), (byte)start, (byte)(registers >> 8), (byte)registers, 0, 0 };
            byte[] response;
            bool over = Exchange(request, 5 + 2 * registers, ref status, out response);
            for (int i = 0; response != null && i < registers && i < values.Length; i++)
                values[i] = (ushort)((response[3 + 2 * i] << 8) | response[4 + 2 * i]);
            return over;
        }

        /// <summary>Reads holding registers, the same request as SendFc3.</summary>
        public bool SendFcReadHolding(byte address, ushort start, ushort registers, ref ushort[] values, ref string status)
        {
            return SendFc3(address, start, registers, ref values, ref status);
        }

        /// <summary>
        /// Function 16: writes registers from start. The response's six bytes before its CRC
        /// (address, function, start, count) are given back in response.
        /// </summary>
        public bool SendFc16(byte address, ushort start, ushort registers, ushort[] values, ref short[] response, ref string status)
        {
            byte[] request = new byte[9 + 2 * registers];
            request[0] = address;
            request[1] = 16;
            request[2] = (byte)(start >> 8);
            request[3] = (byte)start;
            request[4] = (byte)(registers >> 8);
            request[5] = (byte)registers;
            request[6] = (byte)(registers * 2);
            for (int i = 0; i < registers; i++)
            {
                request[7 + 2 * i] = (byte)(values[i] >> 8);
                request[8 + 2 * i] = (byte)values[i];
            }
            byte[] reply;
            bool over = Exchange(request, 8, ref status, out reply);
            for (int i = 0; reply != null && i < 6 && i < response.Length; i++)
                response[i] = reply[i];
            return over;
        }

        /// <summary>Writes registers, the same request as SendFc16.</summary>
        public bool SendFc16_2(byte address, ushort start, ushort registers, ushort[] values, ref short[] response, ref string status)
        {
            return SendFc16(address, start, registers, values, ref response, ref status);
        }
    }
}
