using System.Collections;
using System.IO.Ports;

namespace EvnoTra.Connections
{
    /// <summary>
    /// The serial ports this computer offers, for the port lists of the connection screen.
    /// </summary>
    class ComPorts
    {
        public ComPorts(WelroTo.MainForm form)
        {
        }

        public ArrayList ComsList
        {
            get
            {
                return new ArrayList(SerialPort.GetPortNames());
            }
        }
    }
}
