using System.IO.Ports;

namespace FP300Service
{
    public class MySerialPort : SerialPort
    {
        public MySerialPort(string portName, int baudRate)
            : base(portName, baudRate)
        {
        }
    }
}
