// Over-the-air firmware update of a LoRa device through the converter on a serial port.
//
// Frames (all numbers little-endian; CRC = SatMonitor.Modbus_crc, CRC-16 reflected poly 0xA001,
// init 0xFFFF, over all bytes before it, sent low byte first):
//   PC -> converter: 0xA5, op, node, seqLo, seqHi, len, payload[len], crcLo, crcHi
//     op 'S' 0x53 start: seq 0, payload = image length (4 bytes) + device version (2 bytes)
//     op 'D' 0x44 data : seq = block index from 0, payload = next 128 image bytes (last block: the rest)
//     op 'E' 0x45 end  : seq = block count, payload = CRC-16 of the whole image (2 bytes)
//   converter -> PC: 0xA5, 'A' 0x41 (ack) or 'N' 0x4E (nak), node, seqLo, seqHi, crcLo, crcHi
// The converter keeps streaming '$' fields, so incoming bytes are scanned for a 7-byte reply whose
// CRC checks and whose node/seq match; everything else is ignored. Each frame waits 2 s for its
// reply and is retried up to 3 times (on timeout or 'N'); then Run gives up and returns false.
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;

namespace AlvoVik
{
    public class OtaUpdate
    {
        public const int BlockSize = 128;
        private const int ReplyTimeoutMs = 2000;
        private const int Retries = 3;

        private readonly int _node;
        private readonly int _deviceVersion;
        private volatile bool _cancel;

        /// <summary>Set from another thread to stop the update before its next frame.</summary>
        public bool Cancel { get { return _cancel; } set { _cancel = value; } }

        public OtaUpdate(int loraId, int deviceVersion)
        {
            _node = loraId;
            _deviceVersion = deviceVersion;
        }

        /// <summary>Sends the image to the device; true only when the device acknowledged the end frame.
        /// Blocking: call it on a worker thread.</summary>
        public bool Run(string port, byte[] image, Action<string> log, Action<int> progress)
        {
            if (log == null) log = delegate { };
            if (progress == null) progress = delegate { };
            int blocks = image == null ? 0 : (image.Length + BlockSize - 1) / BlockSize;
            if (image == null || image.Length == 0 || blocks > 0xFFFF || _node < 0 || _node > 255)
            {
                log("OTA: nothing to send or invalid target");
                return false;
            }
            log("OTA: device " + _node + ", " + image.Length + " bytes in " + blocks + " blocks via " + port);
            progress(0);
            if (Cancel) { log("OTA: canceled"); return false; }

            SerialPort sp = new SerialPort();
            try
            {
                SerialPortFixer.Execute(port);
                sp.PortName = port;
                sp.Handshake = Handshake.None;
                sp.DataBits = AlvoVik.Properties.Settings.Default.COM_BITS;
                sp.Parity = AlvoVik.Properties.Settings.Default.COM_PARITY;
                sp.StopBits = AlvoVik.Properties.Settings.Default.COM_STOPBITS;
                sp.BaudRate = AlvoVik.Properties.Settings.Default.COM_BAUD;
                sp.WriteTimeout = 5000;
                sp.ReadTimeout = 500;
                sp.Open();
            }
            catch (Exception ex)
            {
                log("OTA: cannot open port " + port + ": " + ex.Message);
                sp.Dispose();
                return false;
            }

            try
            {
                int ver = Math.Max(0, Math.Min(0xFFFF, _deviceVersion));
                byte[] start = new byte[6];
                Array.Copy(BitConverter.GetBytes(image.Length), start, 4);   // BitConverter: little-endian on the supported platforms
                start[4] = (byte)ver; start[5] = (byte)(ver >> 8);
                if (!Frame(sp, 'S', 0, start, log)) return false;

                for (int b = 0; b < blocks; b++)
                {
                    byte[] data = new byte[Math.Min(BlockSize, image.Length - b * BlockSize)];
                    Array.Copy(image, b * BlockSize, data, 0, data.Length);
                    if (!Frame(sp, 'D', b, data, log)) return false;
                    progress(Math.Min(99, (b + 1) * 100 / blocks));
                }

                int crc = SatMonitor.Modbus_crc(image, 0, image.Length);
                if (!Frame(sp, 'E', blocks, new byte[] { (byte)crc, (byte)(crc >> 8) }, log)) return false;
                progress(100);
                log("OTA: done, device " + _node + " acknowledged " + image.Length + " bytes");
                return true;
            }
            catch (Exception ex)
            {
                log("OTA: port error: " + ex.Message);
                return false;
            }
            finally
            {
                try { sp.Close(); } catch { }
            }
        }

        // Sends one frame, waits for its reply, retries on timeout or 'N'. False on cancel or failure (logged).
        private bool Frame(SerialPort sp, char op, int seq, byte[] payload, Action<string> log)
        {
            byte[] f = new byte[payload.Length + 8];
            f[0] = 0xA5; f[1] = (byte)op; f[2] = (byte)_node; f[3] = (byte)seq; f[4] = (byte)(seq >> 8);
            f[5] = (byte)payload.Length;
            Array.Copy(payload, 0, f, 6, payload.Length);
            int crc = SatMonitor.Modbus_crc(f, 0, f.Length - 2);
            f[f.Length - 2] = (byte)crc; f[f.Length - 1] = (byte)(crc >> 8);

            string what = "frame '" + op + "' " + seq;
            for (int attempt = 0; attempt <= Retries; attempt++)
            {
                if (Cancel) { log("OTA: canceled"); return false; }
                if (sp.BytesToRead > 0) sp.ReadExisting();   // drop stale bytes (streamed fields, late replies)
                sp.Write(f, 0, f.Length);
                char r = WaitReply(sp, seq);
                if (r == 'A') return true;
                if (Cancel) { log("OTA: canceled"); return false; }
                log("OTA: " + what + (r == 'N' ? " refused" : " not acknowledged") + (attempt < Retries ? ", retrying" : ""));
            }
            log("OTA: failed - device " + _node + " did not acknowledge " + what);
            return false;
        }

        // Scans incoming bytes with a 7-byte sliding window; returns 'A', 'N', or '\0' on timeout/cancel.
        private char WaitReply(SerialPort sp, int seq)
        {
            byte[] w = new byte[7];
            int n = 0;
            byte[] buf = new byte[256];
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ReplyTimeoutMs && !Cancel)
            {
                int avail = sp.BytesToRead;
                if (avail == 0) { Thread.Sleep(5); continue; }
                int got = sp.Read(buf, 0, Math.Min(avail, buf.Length));
                for (int i = 0; i < got; i++)
                {
                    if (n == 7) { Array.Copy(w, 1, w, 0, 6); n = 6; }
                    w[n++] = buf[i];
                    if (n == 7 && w[0] == 0xA5 && (w[1] == 'A' || w[1] == 'N') && w[2] == (byte)_node
                        && (w[3] | w[4] << 8) == seq && (w[5] | w[6] << 8) == SatMonitor.Modbus_crc(w, 0, 5))
                        return (char)w[1];
                }
            }
            return '\0';
        }
    }
}
