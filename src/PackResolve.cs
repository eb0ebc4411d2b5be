using System.Collections.Generic;
using System.IO.Ports;
using System.Threading.Tasks;

namespace MotorPLDCon
{
    /// <summary>
    /// Modbus RTU打包与解包
    /// </summary>
    static class PackResolve
    {
        public enum _PACKTYPE
        {
            PACK_03REQU = 0,    //读寄存器请求
            PACK_03RESP,        //读寄存器响应
            PACK_06PACK,        //写寄存器请求及其回显
        };

        public enum _PKERRTYPE
        {
            PKERR_NONE = 0,
            PKERR_LENGTH,       //长度错误
            PKERR_CRC,          //校验错误
            PKERR_EDPT,         //端点错误
            PKERR_FUNC,         //功能错误
            PKERR_EXCEPTION,    //异常响应
        };

        public static FormMain frmMain;
        public static _PACKCON SendCon = new _PACKCON();
        public static _PACKCON RecvCon = new _PACKCON();

        /// <summary>
        /// 串口
        /// </summary>
        public static SerialPort uart = new SerialPort();

        /// <summary>
        /// 本端请求的会话
        /// </summary>
        public static Session session = new Session();

        private static byte[] _sendbuf = new byte[0];
        private static List<byte> _recvbuf = new List<byte>();

        /// <summary>
        /// CRC-16 (0xA001)
        /// </summary>
        public static ushort CRC16(byte[] buf, int len)
        {
            ushort crc = 0xffff;
            for (int i = 0; i < len; i++)
            {
                crc ^= buf[i];
                for (int b = 0; b < 8; b++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xa001) : (ushort)(crc >> 1);
            }
            return crc;
        }

        /// <summary>
        /// 打包：03读data.Length个寄存器，06写data[0]
        /// </summary>
        public static void BuildModbusPack(byte edpt, _PACKTYPE tp, ushort[] data, ushort addr)
        {
            SendCon.edpt = edpt;
            SendCon.pktp = tp;
            SendCon.rAddr = addr;
            SendCon.cmd = (byte)(tp == _PACKTYPE.PACK_03REQU ? 3 : 6);
            SendCon.Count = (ushort)data.Length;
            ushort val = tp == _PACKTYPE.PACK_03REQU ? SendCon.Count : data[0];
            _sendbuf = new byte[] { edpt, SendCon.cmd, (byte)(addr >> 8), (byte)addr, (byte)(val >> 8), (byte)val, 0, 0 };
            ushort crc = CRC16(_sendbuf, 6);
            _sendbuf[6] = (byte)crc;
            _sendbuf[7] = (byte)(crc >> 8);
        }

        /// <summary>
        /// 应收的响应长度
        /// </summary>
        private static int RecvLength()
        {
            if (_recvbuf.Count < 3) return 8;
            if ((_recvbuf[1] & 0x80) != 0) return 5;
            return _recvbuf[1] == 3 ? 5 + _recvbuf[2] : 8;
        }

        /// <summary>
        /// 发送数据包并等待：0未打开，1已发送，2接收中，3已收到响应
        /// </summary>
        public static async Task<int> TryGetUartSendDataAsync(int stage)
        {
            if (!uart.IsOpen) return 0;
            while (session.SendBusy || session.RecvBusy) await Task.Delay(1);
            uart.DiscardInBuffer();
            _recvbuf.Clear();
            uart.Write(_sendbuf, 0, _sendbuf.Length);
            session.SendRequest();
            int stg = 1;
            // Mono raises no DataReceived, so the port is polled until the reply is whole or WaitTime passes.
            while (stg < stage && session.waitResponse)
            {
                await Task.Delay(1);
                int n = uart.BytesToRead;
                if (n == 0) continue;
                byte[] buf = new byte[n];
                n = uart.Read(buf, 0, n);
                for (int i = 0; i < n; i++) _recvbuf.Add(buf[i]);
                stg = 2;
                if (_recvbuf.Count >= RecvLength())
                {
                    session.RecvResponse();
                    if (session.rmtResponded) stg = 3;
                }
            }
            return stg;
        }

        /// <summary>
        /// 解包响应到RecvCon
        /// </summary>
        public static bool ResolveRecvModbusPack()
        {
            byte[] b = _recvbuf.ToArray();
            int n = b.Length;
            RecvCon.ertp = _PKERRTYPE.PKERR_NONE;
            if (n < 5 || n != RecvLength()) RecvCon.ertp = _PKERRTYPE.PKERR_LENGTH;
            else if (CRC16(b, n - 2) != (b[n - 2] | b[n - 1] << 8)) RecvCon.ertp = _PKERRTYPE.PKERR_CRC;
            else if (b[0] != SendCon.edpt) RecvCon.ertp = _PKERRTYPE.PKERR_EDPT;
            else if (b[1] == (SendCon.cmd | 0x80)) RecvCon.ertp = _PKERRTYPE.PKERR_EXCEPTION;
            else if (b[1] != SendCon.cmd) RecvCon.ertp = _PKERRTYPE.PKERR_FUNC;
            if (RecvCon.ertp != _PKERRTYPE.PKERR_NONE) return false;

            RecvCon.edpt = b[0];
            RecvCon.cmd = b[1];
            if (b[1] == 3)
            {
                RecvCon.pktp = _PACKTYPE.PACK_03RESP;
                RecvCon.rAddr = SendCon.rAddr;
                RecvCon.ByteCnt = b[2];
                RecvCon.Count = (ushort)(b[2] / 2);
                for (int i = 0; i < RecvCon.Count; i++) RecvCon.Data[i] = (ushort)(b[3 + 2 * i] << 8 | b[4 + 2 * i]);
            }
            else
            {
                RecvCon.pktp = _PACKTYPE.PACK_06PACK;
                RecvCon.rAddr = (ushort)(b[2] << 8 | b[3]);
                RecvCon.Count = 1;
                RecvCon.Data[0] = (ushort)(b[4] << 8 | b[5]);
            }
            return true;
        }
    }
}
