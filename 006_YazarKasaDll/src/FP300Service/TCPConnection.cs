/*
 * Connects to a device over IPv4 TCP behind the same IConnection members as the serial variant.
 * The constructor only stores the address and port. Open creates and connects a fresh socket,
 * replacing any earlier one. Close shuts the socket down, and Dispose closes it while ignoring
 * errors. The buffer size is static and shared by all instances, and FPUTimeout needs Open to have
 * run first.
 */
using System;
using System.Net.Sockets;
using System.Net;

namespace FP300Service
{
    public class TCPConnection : IConnection, IDisposable
    {
        private Socket serial_dev;
        private String IP = String.Empty;
        private int Port;

        private static int BuffSize = 2048;

        public TCPConnection(String ipAddress, int port)
        {
            serial_dev = null;
            IP = ipAddress;
            Port = port;
        }

        public void Open()
        {            
            IPEndPoint ip;

            //default port settings       
            if (serial_dev != null)
            {
                serial_dev.Close();
                serial_dev.Dispose();
                serial_dev = null;
            }

            // IPAddress.Parse throws FormatException on a malformed address string, before any
            // socket is created.
            ip = new IPEndPoint(IPAddress.Parse(IP), Port);

            serial_dev = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

            serial_dev.ReceiveTimeout = 4500;
            serial_dev.ReceiveBufferSize = BuffSize;
            serial_dev.SendBufferSize = BuffSize;
            
            // Connect blocks until it succeeds or throws SocketException; the 4500 ms receive
            // timeout does not limit it.
            serial_dev.Connect(ip);

        }

        public bool IsOpen
        {
            get
            {
                bool OK;
                if (serial_dev == null)
                    OK = false;
                else
                {
                    if (serial_dev.Connected)
                        OK = true;
                    else
                        OK = false;
                }
                return OK;
            }
        }

        public void Close()
        {
            // Skips sockets that are null or no longer report Connected, so a second Close does
            // nothing.
            if (!IsOpen)
                return;

            serial_dev.Shutdown(SocketShutdown.Both);

            serial_dev.Close();
        }

        public int FPUTimeout
        {
            get { return serial_dev.ReceiveTimeout; }
            set { serial_dev.ReceiveTimeout = value; }
        }
        
        public int BufferSize
        {
            get
            {
                // Send and receive buffers are both set from BuffSize in Open, so either one
                // reflects the configured size.
                return serial_dev.SendBufferSize;
            }

            set
            {
                Close();               

                BuffSize = value;

                Open();
            }
        }

        public void Dispose()
        {
            try
            {
                Close();
            }
            catch(Exception)
            {
            }
        }

        public object ToObject()
        {
            return serial_dev;
        }
    }

}
