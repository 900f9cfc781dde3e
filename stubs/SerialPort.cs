// Stand-in for the Windows serial port under Mono on Linux. Mono's SerialPort throws on
// ReceivedBytesThreshold and never raises DataReceived, and names its ports /dev/ttySn where the
// program expects COMn+1. This subclass, declared as Form1.SerialPort1's type, keeps the
// threshold, raises its own DataReceived from a polling thread while the port is open, and maps
// the names both ways.
using System.ComponentModel;
using System.IO.Ports;
using System.Threading;

namespace Analog1
{
	public class SerialPort : System.IO.Ports.SerialPort
	{
		public SerialPort(IContainer container) : base(container)
		{
		}

		public new int ReceivedBytesThreshold { get; set; } = 1;

		public new event SerialDataReceivedEventHandler DataReceived;

		public new string PortName
		{
			get { return base.PortName; }
			set { base.PortName = value.StartsWith("COM") ? "/dev/ttyS" + (int.Parse(value.Substring(3)) - 1) : value; }
		}

		public new static string[] GetPortNames()
		{
			return System.Array.ConvertAll(System.IO.Ports.SerialPort.GetPortNames(), name => name.StartsWith("/dev/ttyS") ? "COM" + (int.Parse(name.Substring(9)) + 1) : name);
		}

		private volatile int opened;

		// Each Open starts one polling thread; the thread of an earlier Open ends even if the port is open again.
		public new void Open()
		{
			base.Open();
			int current = ++opened;
			new Thread(() => Poll(current)) { IsBackground = true }.Start();
		}

		private void Poll(int current)
		{
			while (IsOpen && current == opened)
			{
				try
				{
					if (BytesToRead >= ReceivedBytesThreshold && DataReceived != null)
						DataReceived(this, null);
				}
				catch (System.Exception)
				{
				}
				Thread.Sleep(5);
			}
		}
	}
}
