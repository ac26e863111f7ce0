/*
 * Talks to the card reader over a serial port. Init opens the port and starts a background reader,
 * WritePort sends a command, and WaitReceive polls the shared collection for a reply of the wanted
 * type. ReadPort gathers bytes until a read times out with bytes pending, then files them as one
 * frame under the type and subtype that MT reads from them. Init must run first, because the other
 * calls use the port it creates.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;

namespace Recharge
{
    /// <summary>
    /// 读头：串口收发，收到的应答按类型放入 ReceiveDataCollection
    /// </summary>
    public class MachineJP
    {
        private SerialPort _serialPort;

        /// <summary>
        /// Shared between the reader thread, which calls Add, and callers of WaitReceive, which
        /// call Get.
        /// </summary>
        private readonly ReceiveDataCollection _receiveDataCollection = new ReceiveDataCollection();

        /// <summary>
        /// 打开串口（9600,8N1）并启动接收线程，打不开时抛出异常
        /// </summary>
        public void Init(string portName)
        {
            _serialPort = new SerialPort(portName, 9600, Parity.None, 8, StopBits.One);
            // 读超时即一帧应答结束后的静默间隔
            _serialPort.ReadTimeout = 50;
            _serialPort.Open();
            // Mono 不触发 DataReceived，用后台线程读
            Thread thread = new Thread(ReadPort);
            thread.IsBackground = true;
            thread.Start();
        }

        public void WritePort(byte[] data)
        {
            _serialPort.Write(data, 0, data.Length);
        }

        /// <summary>
        /// 取最早收到的该类型应答，约 2 秒内没有则返回空数组
        /// </summary>
        public byte[] WaitReceive(byte type)
        {
            // The deadline is fixed up front and each miss sleeps 10 ms, so about 200 polls run
            // before an empty array is returned.
            DateTime stopTime = DateTime.Now.AddSeconds(2);
            do
            {
                byte[] data = _receiveDataCollection.Get(type);
                if (data != null)
                {
                    return data;
                }
                Thread.Sleep(10);
            }
            while (DateTime.Now < stopTime);
            return new byte[0];
        }

        private void ReadPort()
        {
            List<byte> received = new List<byte>();
            byte[] buffer = new byte[256];
            while (_serialPort.IsOpen)
            {
                int count = 0;
                try
                {
                    // A 50 ms gap with no data raises TimeoutException, which leaves count at 0.
                    count = _serialPort.Read(buffer, 0, buffer.Length);
                }
                catch (TimeoutException)
                {
                }
                catch (Exception ex)
                {
                    // 串口断开：记录后结束接收，之后的等待都超时
                    Com.WriteLog.AppendErrorLog("MachineJP:" + ex.Message);
                    return;
                }
                if (count > 0)
                {
                    // Appends only the count bytes just read; the 256-byte buffer is reused on
                    // each pass.
                    received.AddRange(new ArraySegment<byte>(buffer, 0, count));
                }
                else if (received.Count > 0)
                {
                    // A timed-out read with bytes pending ends a frame; frames shorter than 2
                    // bytes are dropped without being filed.
                    if (received.Count >= 2)
                    {
                        MT mt = new MT(received);
                        _receiveDataCollection.Add(mt.Type, mt.Subtype, received.ToArray());
                    }
                    // Cleared after filing, because ToArray has already copied the bytes.
                    received.Clear();
                }
            }
        }
    }
}
