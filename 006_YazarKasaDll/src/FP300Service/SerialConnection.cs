/*
 * Wraps one serial port behind IConnection: the constructor stores the port name and baud rate,
 * Open builds and opens the port with fixed timeouts and buffer sizes, and the other members read
 * or reconfigure it. The port object and the buffer size are static, so every instance shares
 * them. Open must run before FPUTimeout or BufferSize is used.
 */
using System;
using System.Text;
using System.IO.Ports;

namespace FP300Service
{
    public class SerialConnection : IConnection
    {
        private String _compName = String.Empty;
        private int _baudRate = 115200;

        public SerialConnection(String portName, int baudrate)
        {
            _compName = portName;
            _baudRate = baudrate;

            // The port is static, so this closes a port left open by any earlier instance; errors
            // from that close are ignored.
            try
            {
                if (IsOpen)
                    Close();
            }
            catch { }
        }

        private static MySerialPort serial_dev;

        private static int BuffSize = 2048;

        public void Open()
        {
            //default port settings   
            serial_dev = new MySerialPort(_compName, _baudRate);
            
            // Reads and writes give up after 4500 ms, unless FPUTimeout later changes the read
            // limit.
            serial_dev.WriteTimeout = 4500;
            serial_dev.ReadTimeout = 4500;
            serial_dev.ReadBufferSize = BuffSize;
            serial_dev.WriteBufferSize = BuffSize;
            serial_dev.Encoding = Encoding.Default;

            serial_dev.Open();
        }

        public bool IsOpen
        {
            get
            {
                bool OK;
                if (serial_dev != null)
                {
                    if (serial_dev.IsOpen) OK = true;
                    else OK = false;
                }
                else OK = false;
                return OK;
            }
        }

        public void Close()
        {
            bool open;
            if (serial_dev != null)
                open = true;
            else
                open = false;

            if (open == false)
                return;

            serial_dev.Close();
        }

        public int FPUTimeout
        {
            get { return serial_dev.ReadTimeout; }
            set { serial_dev.ReadTimeout = value; }
        }

        public object ToObject()
        {
            return serial_dev;
        }

        public int BufferSize
        {
            get
            {
                return serial_dev.ReadBufferSize;
            }

            set
            {
                // The port is rebuilt so the new size takes effect; BuffSize is static, so later
                // opens from other instances also use it.
                Close();

                BuffSize = value;

                Open();
            }
        }
    }
}
