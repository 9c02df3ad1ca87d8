/*
 * Exchanges messages over UDP for the IComIO interface by sending a message's bytes as an ASCII
 * hex string between '<' and '>', then decoding a reply in the same framing back into bytes for
 * the message to parse. Open records the remote address and port and creates the shared UdpClient,
 * which MsgSndRcv needs in place before it runs. An optional logger window records sent frames,
 * received frames and errors while it exists, and closing it clears the reference.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

using BelraLin.Lib.Common;

namespace BelraLin.Lib.IpUdp
{
    public class IpUdp  : IComIO
    {
        private IntPtr _formHandle;
        private bool _IsOpen;
        private UdpClient client;
        private IpUdp_Logger _logger;
        private String _Ip = "";
        private String _Port = "";

        public IpUdp (IntPtr formHandle)
        {
            _formHandle = formHandle;
        }

        public void OnDeviceChange(Message m)
        {
            
        }

        public bool Open(String Ip, String Port)
        {
            // The flag is set first and reset in the catch, so Open returns false on any failure.
            _IsOpen = true;
            _Ip = Ip;
            _Port = Port;

            try
            {
                // This binds local port 10000, so a second Open without Close, or another socket
                // on that port, makes Open fail.
                client = new UdpClient(10000);
                // A malformed address or a non-numeric or out-of-range port throws here and makes
                // Open fail.
                var ep = new IPEndPoint(IPAddress.Parse(_Ip), Int32.Parse(_Port));
            }
            catch
            {
                _IsOpen = false;
            }
            return _IsOpen;
        }
        public bool Close()
        {
            // Close returns true even when Open never ran.
            _IsOpen = false;
            if(client != null)
            {
                client.Close();
            }
            return true;
        }
        public bool IsOpen()
        {
            return _IsOpen;
        }
        public bool Logger()
        {
            if( _logger == null )
            {
                //Initialize form
                _logger = new IpUdp_Logger(this);
                _logger.FormClosed += _logger_FormClosed;
                _logger.Show();
            }
            else
            {
                // A window that is already open is restored and raised instead of a second one
                // being created.
                _logger.WindowState = FormWindowState.Normal;
                _logger.BringToFront();
            }
            return true;
        }
        private void _logger_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the reference lets the next Logger call create a new window and stops
            // MsgSndRcv logging.
            _logger = null;
        }

        public bool MsgSndRcv(CBaseMessage IOMsg, int milliseconds, int retry)
        {
            // The loop always makes three attempts; the milliseconds and retry arguments are not
            // used. Any exception, including a receive that waits past ReceiveTimeout, is logged
            // and leads to the next attempt.
            for (int i = 0; i < 3; ++i)
            {
                // With no reply, each attempt takes up to 100 ms plus the 4000 ms receive timeout,
                // about 12.3 s over all three attempts.
                Thread.Sleep(100);
                Application.DoEvents();
                try
                {
                    var ep = new IPEndPoint(IPAddress.Parse(_Ip), Int32.Parse(_Port));

                    client.Client.ReceiveTimeout = 4000;
                    // Connecting sets the default remote end, which the two-argument Send needs.
                    client.Connect(ep);

                    StringBuilder tr = new StringBuilder();
                    //Frame starting character
                    tr.Append('<');
                    for (int x = 0; x < IOMsg.TxDataBuffer.Length; x++)
                    {
                        // For example, the bytes {0x01, 0xAB} become the frame "<01AB>".
                        tr.AppendFormat("{0:X2}", IOMsg.TxDataBuffer[x]);
                    }
                    //Frame termination character 
                    tr.Append('>');

                    byte[] tx = Encoding.ASCII.GetBytes(tr.ToString());

                    client.Send(tx, tx.Length);

                    if (_logger != null)
                    {
                        _logger.Append("Tx", tx);
                    }

                    byte[] rx = client.Receive(ref ep);
                    if (rx != null)
                    {
                        string buff = new string(Encoding.ASCII.GetChars(rx, 0, rx.Length));
                        byte[] rxAscii = Encoding.ASCII.GetBytes(buff);

                        // The offset and length skip the '<' and '>' of the reply, so "<01AB>"
                        // decodes the four characters "01AB" to {0x01, 0xAB}.
                        IOMsg.RxDataBuffer = StringHexToByteArray(rxAscii, 1, buff.Length - 2);

                        if (_logger != null)
                        {
                            _logger.Append("Rx", rx);
                        }
                        // The result of Parse is returned directly, so a failed parse ends the
                        // call without another attempt.
                        return IOMsg.Parse();
                    }
                }
                catch (Exception e)
                {
                    if (_logger != null)
                    {
                        _logger.Append("RxErr", e.ToString());
                    }
                }
            }
            return false;
        }
        private byte[] StringHexToByteArray(byte[] hex, int Offset, int Length)
        {
            // With an odd length, the last pass writes past the array, and like any non-hex
            // character this returns null.
            byte[] tr = new byte[Length / 2];
            ASCIIEncoding enc = new ASCIIEncoding();
            try
            {
                for (int i = 0; i < Length; i += 2)
                {
                    tr[i / 2] = Convert.ToByte(enc.GetString(hex, Offset + i, 2), 16);
                }
            }
            catch (Exception)
            {
                return null;
            }
            return tr;
        }
    }
}
