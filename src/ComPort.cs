/*
 * Finds a USB serial adapter by polling WMI on a background thread, opens it as a raw Win32
 * handle, and exchanges framed packets with the device over it. A repeating 10 ms timer,
 * marshalled onto the parent form's thread, drives everything after the search: it joins the
 * finished search thread and opens the port. Then, on each tick, it checks that the port is still
 * there, reads whatever bytes have arrived, feeds them to the doRecv decoder, and now and then
 * sends an empty request packet through uspSend. Frames start and end with 0xC0, escape 0xC0 and
 * 0xDB as two-byte sequences, and carry a four-byte header, the payload and a 16-bit CRC. Valid
 * packets, connection and disconnection are reported to the parent form through comDataRdy,
 * comConn and comDisc, and losing the port restarts the search.
 */
using System;
using System.Management;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;
using Microsoft.Win32;
using System.Timers;
using System.ComponentModel;

namespace p25recv_tuner
{
    public partial class ComPort : UserControl
    {
        /***********************************************************************
        CON I/O Framework
        ***********************************************************************/
        const int UARTSP_RX_BUFF_SIZE = (4096);
        const int UARTSP_TX_BUFF_SIZE = (4096);
        const int UARTSP_TMO = (10);         // tmo constant between data event retrieves
        /// <summary>
        /// Timer ticks between empty request packets; because dr_cnt starts at this value when a
        /// port opens, the first request goes out on the very next tick.
        /// </summary>
        const int REQ_TMO = (70);
        const int MS_CTS = (16);
        const int MS_DSR = (32);
        const int MS_RING = (64);
        const int MS_RLSD = (128);
        /// <summary>
        /// GENERIC_READ and GENERIC_WRITE combined; unchecked lets the high bit turn into a
        /// negative int for the CreateFile parameter.
        /// </summary>
        const int GENERIC_READ_WRITE = unchecked((int)2147483648 | (int)1073741824);
        const int OPEN_EXISTING = 3;
        /// <summary>
        /// All bits set; as ReadIntervalTimeout it makes reads return at once (see InitializeTmos).
        /// </summary>
        const int MAXDWORD = -1;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Form that receives connection events and decoded packets; it is also the timer's
        /// synchronizing object, so Elapsed runs on its thread.
        /// </summary>
        p25recvForm parent;
        /// <summary>
        /// Written by the search thread when an adapter is found and read by the timer tick; null
        /// means no port is known yet.
        /// </summary>
        public string portName;
        /// <summary>
        /// Sixteen-entry table indexed by a four-bit value; crc_update uses it twice per byte.
        /// </summary>
        ushort[] crc_table;
        /// <summary>
        /// Ticks since the last empty request packet, compared against REQ_TMO.
        /// </summary>
        int dr_cnt;
        public Thread oThread = null;
        /// <summary>
        /// True while fHandle holds an open port, as far as the tick logic is concerned.
        /// </summary>
        bool port_found = false;
        System.Timers.Timer tmrTimersTimer;
        /// <summary>
        /// Next write index into unslip; doRecv resets it to 0 whenever a header, payload or CRC
        /// section begins.
        /// </summary>
        uint ofs;
        /// <summary>
        /// Running CRC over the decoded header and payload bytes of the frame being received.
        /// </summary>
        ushort message_crc;
        byte rx_esc_state;
        byte rx_state;
        /// <summary>
        /// Raw wire bytes from one ReadFile call, before unescaping.
        /// </summary>
        byte[] rx_buff;
        byte[] tx_buff;
        /// <summary>
        /// Decoded payload, reused for every packet, so its content only holds during the
        /// comDataRdy call.
        /// </summary>
        byte[] as_buff;
        /// <summary>
        /// Points at hdr, as_buff or crc, whichever section the decoder is filling.
        /// </summary>
        byte[] unslip;
        /// <summary>
        /// Decoded bytes still expected in the current section; 0 means the decoder is between
        /// sections, and doRecv's state switch runs.
        /// </summary>
        int rx_count;
        /// <summary>
        /// hdr receives code, check byte and big-endian length; crc receives the CRC high byte
        /// first.
        /// </summary>
        byte[] hdr, crc;

        /// <summary>
        /// Mirrors the Win32 COMMTIMEOUTS layout field for field, for SetCommTimeouts.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct COMMTIMEOUTS
        {
            public Int32 ReadIntervalTimeout;
            public Int32 ReadTotalTimeoutMultiplier;
            public Int32 ReadTotalTimeoutConstant;
            public Int32 WriteTotalTimeoutMultiplier;
            public Int32 WriteTotalTimeoutConstant;
        }
        [StructLayout(LayoutKind.Sequential)]
        private struct Comstat
        {
            public readonly uint Flags;
            public readonly uint cbInQue;
            public readonly uint cbOutQue;
        }
        /// <summary>
        /// Mirrors the Win32 DCB layout; the native bit fields are packed into Flags, so they are
        /// written as one value.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct Dcb
        {
            public uint DCBlength;
            public uint BaudRate;
            public uint Flags;
            public ushort wReserved;
            public ushort XonLim;
            public ushort XoffLim;
            public byte ByteSize;
            public byte Parity;
            public byte StopBits;
            public byte XonChar;
            public byte XoffChar;
            public byte ErrorChar;
            public byte EofChar;
            public byte EvtChar;
            public ushort wReserved1;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ComPort
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ComPort";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Sets up only the designer layout: no buffers, table, timer or search thread exist, so
        /// the send and receive paths depend on the other constructor.
        /// </summary>
        public ComPort() { InitializeComponent(); }
        public ComPort(p25recvForm p)
        {
            parent = p;
            InitializeComponent();
            // Everything below must be ready before clean, which starts the search thread and the
            // timer.
            crc_table = new ushort[]
			{
				0x0000, 0x1081, 0x2102, 0x3183,
				0x4204, 0x5285, 0x6306, 0x7387,
				0x8408, 0x9489, 0xa50a, 0xb58b,
				0xc60c, 0xd68d, 0xe70e, 0xf78f
			};
            hdr = new byte[4];
            crc = new byte[2];
            as_buff = new byte[UARTSP_RX_BUFF_SIZE];
            rx_buff = new byte[UARTSP_RX_BUFF_SIZE];
            tx_buff = new byte[UARTSP_TX_BUFF_SIZE];
            tmrTimersTimer = new System.Timers.Timer();
            tmrTimersTimer.Elapsed += new ElapsedEventHandler(tmrTimersTimer_Elapsed);
            // Elapsed then runs on the form's thread, so the tick, doRecv and the parent callbacks
            // all run there.
            tmrTimersTimer.SynchronizingObject = p;
            portInitNative();
            // portName must be null before the timer starts, or the first tick would try to open a
            // port and Join the monitor.
            portName = null;
            clean();
        }
        enum proto_s
        {
            BCSP_SHY,
            BCSP_CURIOUS,
            BCSP_GARRULOUS
        }
        /// <summary>
        /// Receive decoder states: wait for a 0xC0, wait for the first non-0xC0 byte, then read the
        /// header, payload and CRC sections.
        /// </summary>
        enum rx_s
        {
            BCSP_W4_PKT_DELIMITER,
            BCSP_W4_PKT_START,
            BCSP_W4_BCSP_HDR,
            BCSP_W4_DATA,
            BCSP_W4_CRC
        }
        enum rx_esc_s
        {
            BCSP_ESCSTATE_NOESC,
            BCSP_ESCSTATE_ESC

        }

        /// <summary>
        /// Runs on the search thread: it polls devicePortEnum once a second until a name comes
        /// back, stores it in portName and ends; the timer tick sees the name and joins this
        /// thread.
        /// </summary>
        public void portMonitor()
        {
            string pn=null;

            portName = null;
            while (true)
            {
                pn = devicePortEnum();
                if (pn != null)
                {
                    portName = pn;
                    break;
                }
                Thread.Sleep(1000);
            }
            return;

        }
        /// <summary>
        /// Queries WMI for Plug and Play devices whose name starts with the fixed prefix in the
        /// query, and cuts the port name out of the parenthesised text. With several matches the
        /// last one wins, and any match without "(COM" and a following ")" makes the whole call
        /// return null. Exceptions are swallowed, and whatever pn holds at that point is returned.
        /// </summary>
        public string devicePortEnum()
        {
            string pn = null;
            try
            {
                ManagementObjectCollection col = null;
                // The searcher and its result hold WMI objects until they are disposed.
                using (ManagementObjectSearcher ms = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity WHERE Name like 'Silicon Labs CP210x%'"))
                using (col = ms.Get())
                if (col.Count == 0)
                {
                    return null;
                }

                else
                {
                    foreach (ManagementObject mo in col)
                    {
                        pn = mo["Name"].ToString();
                        int a, b;
                        a = pn.IndexOf("(COM");
                        if (a < 0) return null;

                        b = pn.IndexOf(")", a);
                        if (b < 0) return null;

                        // For "X (COM7)", a = 2 and b = 7, so this takes 7 - 2 - 1 = 4 characters
                        // from index 3, giving "COM7".
                        pn = pn.Substring(a + 1, b - a - 1);
                    }
                }
            }
            catch (Exception)
            {

            }
            return pn;
        }
        /// <summary>
        /// Starts a new search thread; callers null portName first so the tick does not open a port
        /// before this thread finds one.
        /// </summary>
        public void startPortMonitor()
        {
            oThread = new Thread(portMonitor);
            oThread.Start();
            // Spins until the thread has started, so a later Join never meets an unstarted thread.
            // It may have ended already (a device there at once), so IsAlive cannot tell.
            do { } while ((oThread.ThreadState & ThreadState.Unstarted) != 0);
        }
        /// <summary>
        /// Blocks the calling thread (the form's thread, inside the tick) until the search thread
        /// returns; by then that thread has already stored portName and only has to exit.
        /// </summary>
        public void waitPortMonitor()
        {
            oThread.Join();
        }
        /// <summary>
        /// Aborts the search thread and waits for it to end.
        /// </summary>
        public void stopPortMonitor()
        {
            oThread.Abort();
            oThread.Join();
        }
        /// <summary>
        /// Stops and restarts the timer with the new interval; with the default AutoReset it keeps
        /// firing every interv milliseconds.
        /// </summary>
        private void timerTimerStart(int interv)
        {
            timerTimerStop();
            tmrTimersTimer.Interval = interv;
            tmrTimersTimer.Enabled = true;
        }

        private void timerTimerStop()
        {
            tmrTimersTimer.Enabled = false;
        }

        /// <summary>
        /// Sends a frame with code 0 and no payload; its header check byte is ~(0+0+0), stored as
        /// 0xFF.
        /// </summary>
        private bool info_req()
        {
            return uspSend(null, 0, 0);
        }
        /// <summary>
        /// Big-endian: 0x1234 stores 0x12 at idx and 0x34 at idx + 1.
        /// </summary>
        public void putUInt16(byte[] buf, int idx, ushort v)
        {
            buf[idx] = (byte)(v >> 8);
            buf[idx + 1] = (byte)(v);
        }
        /// <summary>
        /// Reads back what putUInt16 wrote: bytes 0x12, 0x34 give 0x1234.
        /// </summary>
        public ushort getUInt16(byte[] buf, int idx)
        {
            return (ushort)((buf[idx + 1]) + (buf[idx] << 8));
        }
        bool memcmp(byte[] a, byte[] b, int size)
        {
            int i;
            for (i = 0; i < size; i++)
            {
                if (a[i] != b[i]) return true;
            }
            return false;
        }
        void memcpy(byte[] dst, int didx, byte[] src, int sidx, int size)
        {
            int i;
            for (i = 0; i < size; i++)
            {
                dst[didx + i] = src[sidx + i];
            }
            return;
        }

        /// <summary>
        /// Resets the decoder to wait for a delimiter, then starts the search thread and the 10 ms
        /// timer.
        /// </summary>
        void clean()
        {
            rx_esc_state = (byte)rx_esc_s.BCSP_ESCSTATE_NOESC;
            rx_state = (byte)rx_s.BCSP_W4_PKT_DELIMITER;
            rx_count = 0;
            ofs = 0;
            startPortMonitor();
            timerTimerStart(UARTSP_TMO);
        }

        /// <summary>
        /// Folds one byte into the CRC four bits at a time, low nibble first. Each step shifts the
        /// register right by four and XORs in the table entry picked by the low four bits of
        /// register XOR nibble. Both ends start from 0xFFFF, and the sender transmits the result
        /// high byte first.
        /// </summary>
        void crc_update(ref ushort crc, byte d)
        {
            ushort t;
            t = crc;
            t = (ushort)((t >> 4) ^ crc_table[(t ^ d) & 0x0F]);
            t = (ushort)((t >> 4) ^ crc_table[(t ^ (d >> 4)) & 0x0F]);
            crc = t;
        }
        ushort crc_reverse(ushort crc)
        {
            ushort count;
            ushort rev = 0;

            for (count = 0; count < 16; count++)
            {
                rev <<= 1;
                rev |= (ushort)(crc & 1);
                crc >>= 1;
            }

            return rev;
        }

        /// <summary>
        /// Writes the frame delimiter 0xC0 unescaped and returns the one byte it used.
        /// </summary>
        int slip_msgdelim(byte[] addr, int offset)
        {
            addr[offset] = 0xc0;
            return 1;
        }

        /// <summary>
        /// Builds and writes one frame: 0xC0, the escaped header (code, check byte, big-endian
        /// size), the escaped payload, the escaped CRC high byte then low byte, and a closing 0xC0.
        /// The CRC covers header and payload bytes before escaping, which is what doRecv
        /// recomputes. Each byte may take two bytes on the wire, so a frame can grow to twice its
        /// raw length plus the two delimiters.
        /// </summary>
        public bool uspSend(byte[] data, ushort size, byte code)
        {
            int idx;
            int txofs = 0;
            byte[] txbuf = new byte[UARTSP_TX_BUFF_SIZE];
            // A local header, so building a frame here leaves alone the hdr field that the receive
            // decoder is filling.
            byte[] hdr = new byte[4];
            ushort crcval = 0xffff;

            txofs += slip_msgdelim(txbuf, txofs);

            hdr[0] = code;
            putUInt16(hdr, 2, size);
            // The check byte is the low byte of the complement of the other three: code 3 and size
            // 5 give ~(3+0+5) = ~8, stored as 0xF7. doRecv recomputes it to reject a bad header.
            hdr[1] = ((byte)~(hdr[0] + hdr[2] + hdr[3]));

            for (idx = 0; idx < 4; idx++)
            {
                txofs += slip_one_byte(txbuf, hdr[idx], txofs);
                crc_update(ref crcval, hdr[idx]);
            }

            for (idx = 0; idx < size; idx++)
            {
                txofs += slip_one_byte(txbuf, data[idx], txofs);
                crc_update(ref crcval, data[idx]);
            }

            // High byte first, matching doRecv's (crc[0] << 8) + crc[1].
            txofs += slip_one_byte(txbuf, (byte)(crcval >> 8), txofs);
            txofs += slip_one_byte(txbuf, (byte)crcval, txofs);

            txofs += slip_msgdelim(txbuf, txofs);

            return uspSendRaw(txbuf, txofs);
        }
        /// <summary>
        /// Escapes one byte into addr at offset and returns how many bytes it used: 0xC0 becomes DB
        /// DC, 0xDB becomes DB DD, and any other byte is copied as is.
        /// </summary>
        int slip_one_byte(byte[] addr, byte c, int offset)
        {
            int len = 2;

            switch (c)
            {
                case (0xc0):
                    addr[offset] = (0xdb);
                    addr[offset + 1] = (0xdc);
                    break;
                case (0xdb):
                    addr[offset] = (0xdb);
                    addr[offset + 1] = (0xdd);
                    break;
                default:
                    addr[offset] = (c);
                    len = 1;
                    break;
            }

            return len;
        }
        /// <summary>
        /// Undoes that escaping one wire byte at a time, writing each decoded byte to unslip[ofs]
        /// and counting it off rx_count. A 0xDB only sets the escape state and counts nothing, so
        /// an escaped pair counts as one byte. Decoded bytes are added to message_crc, except while
        /// the CRC section itself is being read.
        /// </summary>
        void unslip_one_byte(byte b)
        {
            switch (rx_esc_state)
            {
                case (byte)rx_esc_s.BCSP_ESCSTATE_NOESC:
                    switch (b)
                    {
                        case (0xdb):
                            rx_esc_state = (byte)rx_esc_s.BCSP_ESCSTATE_ESC;
                            break;

                        default:
                            {
                                unslip[ofs++] = b;

                                if (rx_state != (byte)rx_s.BCSP_W4_CRC) crc_update(ref message_crc, b);
                                rx_count--;
                            }
                            break;
                    }
                    break;
                
                case (byte)rx_esc_s.BCSP_ESCSTATE_ESC:
                    switch (b)
                    {
                        case (0xdc):
                            {
                                unslip[ofs++] = (0xc0);

                                if (rx_state != (byte)rx_s.BCSP_W4_CRC) crc_update(ref message_crc, 0xC0);
                                rx_esc_state = (byte)rx_esc_s.BCSP_ESCSTATE_NOESC;
                                rx_count--;
                            }
                            break;

                        case (0xdd):
                            {
                                unslip[ofs++] = (0xdb);

                                if (rx_state != (byte)rx_s.BCSP_W4_CRC) crc_update(ref message_crc, 0xdb);
                                rx_esc_state = (byte)rx_esc_s.BCSP_ESCSTATE_NOESC;
                                rx_count--;
                            }
                            break;
                        
                        // An escape followed by anything other than DC or DD abandons the frame;
                        // with rx_count now 0, doRecv goes on to handle this same byte in the
                        // W4_PKT_START state.
                        default:
                            rx_state = (byte)rx_s.BCSP_W4_PKT_START;
                            rx_count = 0;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// These registry helpers turn any exception into null, so callers only test for null.
        /// </summary>
        protected RegistryKey openSubKey(string s)
        {
            try
            {
                return Registry.LocalMachine.OpenSubKey(s);
            }
            catch (Exception)
            {
                return null;
            }
        }
        protected string[] getSubKeyNames(RegistryKey key)
        {
            try
            {
                return key.GetSubKeyNames();
            }
            catch (Exception)
            {
                return null;
            }
        }
        protected string[] getValueNames(RegistryKey key)
        {
            try
            {
                return key.GetValueNames();
            }
            catch (Exception)
            {
                return null;
            }
        }
        protected string getValue(RegistryKey key, string s)
        {
            try
            {
                return (string)key.GetValue(s);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the first name in v1 that appears in parentheses inside v2, but only when v2
        /// contains the fixed substring; otherwise null.
        /// </summary>
        protected string comparePortNames(string[] v1, string v2)
        {
            foreach (string v in v1)
            {
                string v3 = "(" + v + ")";
                if (v2.Contains("Silicon Labs"))
                {
                    if (v2.Contains(v3))
                    {
                        return v;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Walks the value names under the serial device map key and returns the data of the first
        /// one containing the fixed substring. It returns null when the key, its values or a match
        /// is missing, or when anything throws.
        /// </summary>
        protected string devicePortName()
        {
            RegistryKey key = null;
            string[] valueNames;

            try
            {
                if ((key = openSubKey("HARDWARE\\DEVICEMAP\\SERIALCOMM")) == null)
                {
                    return null;
                }
                if ((valueNames = getValueNames(key)) == null)
                {
                    key.Close();
                    return null;
                }
                foreach (string vn in valueNames)
                {
                    if (vn.Contains("Silabser"))
                    {
                        string v = getValue(key, vn);
                        key.Close();
                        return v;
                    }
                }
                key.Close();

                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// The same search as devicePortName, but it returns true when any matching value's data
        /// equals name; a missing key or any exception gives false.
        /// </summary>
        public bool devicePortExists(string name)
        {
            RegistryKey key = null;
            string[] valueNames;

            try
            {
                if ((key = openSubKey("HARDWARE\\DEVICEMAP\\SERIALCOMM")) == null)
                {
                    return false;
                }
                if ((valueNames = getValueNames(key)) == null)
                {
                    key.Close();
                    return false;
                }
                foreach (string vn in valueNames)
                {
                    if (vn.Contains("Silabser"))
                    {
                        if (getValue(key, vn) == name)
                        {
                            key.Close();
                            return true;
                        }
                    }
                }
                key.Close();

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Feeds received wire bytes through the frame decoder; its state persists between calls,
        /// so a frame may span several reads. While rx_count is nonzero a byte belongs to the
        /// current section and goes to unslip_one_byte, except 0xC0, which abandons the frame and
        /// restarts at W4_PKT_START. When a section's last byte is decoded, the state switch sets
        /// up the next section or finishes the frame; it also handles bytes between frames.
        /// </summary>
        void doRecv(byte[] data, int size)
        {
            int dataidx;

            for (dataidx = 0; dataidx < size; dataidx++)
            {
                byte b = data[dataidx];
                // retry lets one byte be handled twice: the first non-0xC0 byte after a delimiter
                // both opens the header and is stored as its first byte.
                bool retry = true;

                while (retry)
                {
                    retry = false;

                    if (rx_count != 0)
                    {
                        if (b == 0xc0)
                        {
                            rx_state = (byte)rx_s.BCSP_W4_PKT_START;
                            rx_count = 0;
                        }
                        else
                        {
                            unslip_one_byte(b);
                        }

                        // The section is still incomplete, so there is nothing more to do for this
                        // byte.
                        if (rx_count != 0) break;
                    }

                    // Each new section is written into its buffer from index 0.
                    ofs = 0;
                    switch (rx_state)
                    {
                        case (byte)rx_s.BCSP_W4_BCSP_HDR:
                            // A header whose check byte does not match drops the frame until the
                            // next delimiter.
                            if ((byte)~(hdr[0] + hdr[2] + hdr[3]) != hdr[1])
                            {
                                rx_state = (byte)rx_s.BCSP_W4_PKT_DELIMITER;
                                rx_count = 0;
                            }
                            else
                            {
                                // A length larger than as_buff drops the frame; a length of 0 goes
                                // straight to the two CRC bytes, as info_req frames do.
                                rx_count = getUInt16(hdr, 2);
                                if (rx_count > as_buff.Length)
                                {
                                    rx_state = (byte)rx_s.BCSP_W4_PKT_DELIMITER;
                                    rx_count = 0;
                                }
                                else if (rx_count > 0)
                                {
                                    rx_state = (byte)rx_s.BCSP_W4_DATA;
                                    unslip = as_buff;
                                }
                                else
                                {
                                    rx_state = (byte)rx_s.BCSP_W4_CRC;
                                    unslip = crc;
                                    rx_count = 2;
                                }

                            }
                            break;

                        // The payload is complete; the two CRC bytes go into crc without being
                        // added to message_crc.
                        case (byte)rx_s.BCSP_W4_DATA:
                            rx_state = (byte)rx_s.BCSP_W4_CRC;
                            unslip = crc;
                            rx_count = 2;
                            break;

                        case (byte)rx_s.BCSP_W4_CRC:
                            // Compares the running CRC with the received value taken high byte
                            // first; either way the decoder then waits for a delimiter, which the
                            // frame's closing 0xC0 supplies.
                            if (message_crc != (crc[0] << 8) + crc[1])
                            {
                                rx_state = (byte)rx_s.BCSP_W4_PKT_DELIMITER;
                            }
                            else
                            {
                                // The buffer itself is handed over with the code and length, and
                                // the next packet overwrites it.
                                parent.comDataRdy(hdr[0], as_buff, getUInt16(hdr, 2));
                                rx_state = (byte)rx_s.BCSP_W4_PKT_DELIMITER;
                            }

                            break;

                        case (byte)rx_s.BCSP_W4_PKT_DELIMITER:
                            switch (b)
                            {
                                case 0xc0: //c0
                                    rx_state = (byte)rx_s.BCSP_W4_PKT_START;
                                    break;
                            }
                            break;

                        case (byte)rx_s.BCSP_W4_PKT_START:
                            switch (b)
                            {
                                case 0xc0: //c0
                                    // Repeated 0xC0 bytes between frames are skipped.
                                    rx_state = (byte)rx_s.BCSP_W4_PKT_START;
                                    break;

                                default:
                                    rx_state = (byte)rx_s.BCSP_W4_BCSP_HDR;
                                    rx_count = 4;
                                    unslip = hdr;

                                    rx_esc_state = (byte)rx_esc_s.BCSP_ESCSTATE_NOESC;
                                    message_crc = (0xffff); // INITIAL_CRC

                                    /* Rerun with the same byte -- it is the first header byte */
                                    retry = true;
                                    break;
                            }
                            break;
                    }
                }
            }
        }
        public bool portClose()
        {
            portCloseNative();
            return true;
        }

        /// <summary>
        /// Runs every 10 ms on the form's thread. With no open port and a name from the search
        /// thread, it joins that thread and opens the port, restarting the search if the open
        /// fails. With an open port, a failing GetCommModemStatus counts as the adapter being gone:
        /// the port is closed, the form is told and the search restarts. Otherwise the available
        /// bytes are read and decoded, and an empty request is sent every REQ_TMO ticks.
        /// </summary>
        private void tmrTimersTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            bool ret;
            int modemstat=0;
            int nrec = 0;
            if ((port_found == false) && (portName != null))
            {
                /* let monitoring loop exit */
                waitPortMonitor();
                // The open is exclusive (share mode 0), so it fails while another program holds
                // the port, and the search then starts over.
                ret = portOpenNative(@"\\?\" + portName);
                if (!ret)
                {
                    // null until the new monitor finds a port: a name here would make the next
                    // tick Join a monitor that is still searching.
                    portName = null;
                    startPortMonitor();
                    return;
                }
                // With dr_cnt at REQ_TMO, the next tick raises it to 71 and sends the first
                // request at once; after that one goes out every 70 ticks, about 700 ms at the
                // nominal interval.
                dr_cnt = REQ_TMO;
                parent.comConn();
                port_found = true;
            }
            else if (port_found == true)
            {
                /* check if port serial port is still there */
                ret = GetCommModemStatusNative(ref modemstat);
                if (!ret)
                {
                    // port_found false and portName null mean the following ticks do nothing until
                    // the new search thread reports a name.
                    portClose();
                    portName = null;
                    port_found = false;
                    parent.comDisc();
                    startPortMonitor();
                    return;
                }
                // Returns at once with whatever is buffered, up to UARTSP_RX_BUFF_SIZE bytes,
                // because of the timeouts set in InitializeTmos.
                portReadNative(rx_buff, UARTSP_RX_BUFF_SIZE, ref nrec);
                if (ret && nrec > 0)
                {
                    doRecv(rx_buff, nrec);
                }
                dr_cnt++;
                if (dr_cnt >= REQ_TMO)
                {
                    dr_cnt = 0;
                    info_req();
                }
            }
        }

        /// <summary>
        /// Writes an already framed buffer; it returns true only when WriteFile succeeds and every
        /// byte was written, and false when no port is open.
        /// </summary>
        public bool uspSendRaw(byte[] data, int size)
        {
            int bw=0;
            bool ret;

            ret = portWriteNative(data, size, ref bw);
            if (bw != size)
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Writes the string's bytes in the default encoding as they are, with no framing or
        /// escaping.
        /// </summary>
        public bool comSendString(string s)
        {
            int bw = 0;
            byte[] sr = Encoding.Default.GetBytes(s);
            bool ret;

            ret = portWriteNative(sr, sr.Length, ref bw);
            if (bw != sr.Length)
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Same as uspSendRaw, for callers that send their own unframed bytes.
        /// </summary>
        public bool comSend(byte[] buff, int size)
        {
            int bw = 0;
            bool ret;

            ret = portWriteNative(buff, size, ref bw);
            if (bw != size)
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Open port handle, or null when closed; portIsOpenNative tests only for null.
        /// </summary>
        private SafeFileHandle fHandle;
        #region "win32"

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern bool GetCommState(SafeFileHandle hFile, ref Dcb lpDcb);
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern bool SetCommState(SafeFileHandle hFile, ref Dcb lpDcb);
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern bool ClearCommError(SafeFileHandle hFile, ref int lpErrors, ref Comstat lpStat);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern SafeFileHandle CreateFile(string lpFileName, int dwDesiredAccess, int dwShareMode, IntPtr securityAttrs, int dwCreationDisposition, int dwFlagsAndAttributes, IntPtr hTemplateFile);


        [DllImport("kernel32", SetLastError = true)]
        static extern unsafe bool ReadFile(SafeFileHandle hFile, void* lpBuffer, int nBytesToRead, out int nBytesRead, IntPtr overlapped);
        [DllImport("kernel32", SetLastError = true)]
        static extern unsafe bool WriteFile(SafeFileHandle hFile, void* lpBuffer, int nBytesToWrite, out int nBytesWritten, IntPtr overlapped);
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool CloseHandle(SafeFileHandle hObject);
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool SetCommTimeouts(SafeFileHandle hFile, ref COMMTIMEOUTS lpCommTimeouts);
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool GetCommModemStatus(SafeFileHandle hFile, ref int modemStat);
        [DllImport("kernel32.dll")]
        static extern int GetLastError();

        #endregion
        private void portInitNative()
        {
            fHandle = null;
        }

        private bool portIsOpenNative()
        {
            if (fHandle == null) return false;
            else return true;
        }

        /// <summary>
        /// Reads what the port holds, up to size bytes; with the timeouts of InitializeTmos this
        /// returns at once. False when no port is open.
        /// </summary>
        private unsafe bool portReadNative(byte[] buf, int size, ref int nread)
        {
            int n = 0;
            bool ret;

            if (!portIsOpenNative()) return false;
            // Pins buf so the pointer stays valid during the synchronous ReadFile call.
            fixed (byte* p = buf)
            {
                ret = ReadFile(fHandle, p, size, out n, IntPtr.Zero);
            }
            nread = n;
            return ret;
        }

        /// <summary>
        /// Synchronous write of size bytes; with zero write timeouts it is not cut short by a
        /// timeout, and it returns false when no port is open.
        /// </summary>
        private unsafe bool portWriteNative(byte[] buf, int size, ref int nwritten)
        {
            int n = 0;
            bool ret;

            if (!portIsOpenNative()) return false;
            fixed (byte* p = buf)
            {
                ret = WriteFile(fHandle, p, size, out n, IntPtr.Zero);
            }
            nwritten = n;
            return ret;
        }

        /// <summary>
        /// Opens an existing device for reading and writing, unshared and without overlapped I/O,
        /// then applies the line settings and timeouts.
        /// </summary>
        private bool portOpenNative(string portName)
        {
            SafeFileHandle h;

            h = CreateFile(portName, GENERIC_READ_WRITE, 0, IntPtr.Zero, OPEN_EXISTING, 0, IntPtr.Zero);
            if (h.IsInvalid)
            {
                GetLastError();
                fHandle = null;
                return false;
            }
            else
            {
                fHandle = h;
                InitializeDcb();
                InitializeTmos();
                return true;
            }
        }

        /// <summary>
        /// A second call does nothing, since fHandle is null after the first.
        /// </summary>
        private void portCloseNative()
        {
            if (fHandle == null) return;
            CloseHandle(fHandle);
            // The handle is closed now: its finalizer must not close the number again, when it
            // may belong to another file.
            fHandle.SetHandleAsInvalid();
            fHandle = null;
        }

        /// <summary>
        /// Reads the current settings and changes only these: 115200 baud, 8 data bits, no parity
        /// (0) and one stop bit (0).
        /// </summary>
        private bool InitializeDcb()
        {
            Dcb dcb = new Dcb();
            bool ret = GetCommState(fHandle, ref dcb);
            if (!ret) return false;

            dcb.BaudRate = 115200;
            dcb.ByteSize = 8;
            dcb.Parity = 0;
            dcb.StopBits = 0;
            // Bit 0 is fBinary; writing 1 clears every other flag, so parity checking, hardware
            // and software flow control and the DTR/RTS control fields are all off.
            dcb.Flags = 1;

            ret = SetCommState(fHandle, ref dcb);
            if (!ret) return false;

            return true;
        }
        /// <summary>
        /// ReadIntervalTimeout at all ones with both read totals at 0 makes ReadFile return at once
        /// with whatever is buffered, even nothing, which the 10 ms poll relies on. Zero write
        /// timeouts mean writes are never timed out.
        /// </summary>
        private void InitializeTmos()
        {
            COMMTIMEOUTS ct = new COMMTIMEOUTS();

            ct.ReadIntervalTimeout = MAXDWORD;
            ct.ReadTotalTimeoutConstant = ct.ReadTotalTimeoutMultiplier = 0;
            ct.WriteTotalTimeoutConstant = ct.WriteTotalTimeoutMultiplier = 0;

            SetCommTimeouts(fHandle, ref ct);

        }
        /// <summary>
        /// The tick treats a failure here as the port being gone; the status bits themselves are
        /// not used.
        /// </summary>
        private bool GetCommModemStatusNative(ref int modemStat)
        {
            return GetCommModemStatus(fHandle, ref modemStat);
        }
    }
}
