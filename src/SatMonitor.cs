/*
 * Talks to devices over a serial port in one of two modes, passing parameter fields between a
 * background I/O loop and the UI thread through two locked queues. Open starts the worker, which
 * opens the port and picks USB or RS485 mode from the traffic seen in the first two seconds. It
 * then sends queued commands and turns received bytes into field updates. The worker signals
 * through progress codes; IOEvent handles them on the UI thread, starting or stopping the poll
 * scheduler and draining received fields into Device objects. Device methods build outgoing field
 * writes, and Close cancels the worker, which then closes the port.
 */
using System;
using System.IO.Ports;
using System.Diagnostics;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text;
using Timer = System.Windows.Forms.Timer;


namespace AlvoVik
{
    public class SatMonitor
    {

        /// <summary>
        /// Known devices, filled as fields arrive; changed only by IOEvent handling and Open, never
        /// by the worker loop, so it has no lock.
        /// </summary>
        List<Device> dList;

        /// <summary>
        /// Follows the worker's progress reports: set on code 1 once the port opens, cleared on 0
        /// or -1, so it lags Close until the worker has actually stopped.
        /// </summary>
        bool _opened = false;
        BackgroundWorker ioTask;  // Communication task

        /// <summary>
        /// Commands waiting for the worker: field writes from Device and RS485 polls from the
        /// scheduler, sent in FIFO order.
        /// </summary>
        LQueue TxQueue;
        /// <summary>
        /// Fields parsed by the worker, waiting for UpdateDeviceParams to apply them on the UI
        /// thread.
        /// </summary>
        LQueue RxQueue;
        RS485Scheduler scheduler;
        /// <summary>
        /// Coalesces update notifications: UpdateDeviceParams enables it, and its first tick raises
        /// OnUpdate once and switches it off.
        /// </summary>
        Timer tmr_UpdateEvent;
       


        /// <summary>
        /// The configuration last passed to the worker; the worker writes the detected Mode into
        /// this same object, so Mode and ModeNumber reflect detection once code 100 or 101 has
        /// arrived.
        /// </summary>
        IOcfg _iocfg;


        public delegate void SatMonitor_Opened(object sender, EventArgs e);
        public event SatMonitor_Opened OnOpen;

        public delegate void SatMonitor_Closed(object sender, EventArgs e);
        public event SatMonitor_Closed OnClose;
        public event SatMonitor_Closed OnPortError;



        public delegate void SatMonitor_ParamUpdated(object sender, EventArgs e);
        public event SatMonitor_ParamUpdated OnUpdate;


        public delegate void Device_NewDevice(object sender, EventArgs e);
        public event Device_NewDevice OnNewDevice;

        public delegate void SatMonitor_StatusChange(object sender, EventArgs e);
        public event SatMonitor_StatusChange OnStatusChange;

        public delegate void Device_ParamUpdated(object sender, EventArgs e);

        void Execute_onStatusChange()
        {
            if (null != OnStatusChange)
            {
                OnStatusChange(this, new EventArgs());
            }
        }
        /// <summary>
        /// The sender is the Device itself, or null when Open clears the list.
        /// </summary>
        void Execute_onNewDevice(Device dev)
        {
            if (null != OnNewDevice)
            {
                OnNewDevice(dev, new EventArgs());
            }
        }
        void Execute_onOpen()
        {
            if (null != OnOpen)
            {
                OnOpen(this, new EventArgs());
            }
        }

        void Execute_onClose()
        {
            if (null != OnClose)
            {
                OnClose(this, new EventArgs());
            }
        }

        /// <summary>
        /// Called only from Tmr_UpdateEvent_Tick, with the SatMonitor as sender.
        /// </summary>
        void Execute_onUpdate(object device)
        {
            if (null != OnUpdate)
            {
                OnUpdate(device, new EventArgs());
            }
        }
        /// <summary>
        /// Raises OnPortError, then OnStatusChange, so subscribers to both see the error first.
        /// </summary>
        void Execute_PortErr()
        {
            if (null != OnPortError)
            {
                OnPortError(this, new EventArgs());
            }
            Execute_onStatusChange();

        }


        /// <summary>
        /// Linear search by bus ID; null when no device with that ID has sent data yet.
        /// </summary>
        public Device GetDevicebyID(int id)
        {
            for (int i = 0; i < dList.Count; i++)
            {
                if (dList[i].ID == id)
                    return dList[i];
            }
            return null;
        }
        /// <summary>
        /// Selects the device the scheduler polls continuously in RS485 mode; an unknown ID passes
        /// null, which stops that polling until another device is selected.
        /// </summary>
        public Device TrySelect(int id)
        {
            Device ret;

            ret = GetDevicebyID(id);
            scheduler.SelectPollDevice(ret);
            return ret;
        }
        /// <summary>
        /// Bounds-checked access in list order, which is the order devices first sent data; an
        /// out-of-range index gives null.
        /// </summary>
        public Device GetDevicebyIndex(int index)
        {
            if (index >= dList.Count || index < 0)
            { return null; }
            return dList[index];
        }
        public int DeviceCnt { get { return dList.Count; } }
        
        
        /// <summary>
        /// Every received DevId gets a Device, so one reply to a scan poll or one record in the USB
        /// stream is enough to add a device to the list.
        /// </summary>
        Device GetOrCreateDevice(int devid)
        {
            Device dev;

            dev = GetDevicebyID(devid);
            //find existing device
            if (null != dev)
                return dev;

            //or create new one
            dev = new Device(devid, this);
            dList.Add(dev);
            return dev;



        }


        /// <summary>
        /// CRC-16 as used by Modbus: start value 0xFFFF, reflected polynomial 0xA001, result in
        /// 0..0xFFFF. All callers pass startindex 0, so bytes 0..length-1 are covered. Run over a
        /// frame that already ends in its own CRC, low byte first, it returns 0, which the RS485
        /// receiver uses as its validity check.
        /// </summary>
        internal static int Modbus_crc(byte[] buffer, int startindex, int length)
        {
            int LSB; int i;
            int crc = 0xFFFF;


            for (i = startindex; i < length - startindex; i++)
            {
                crc ^= buffer[i];                // XOR byte into least sig. byte of crc

                for (int j = 0; j < 8; j++)
                {      // Loop over each bit

                    LSB = crc & 1;

                    if (LSB != 0)
                    {      // If the LSB is set

                        crc >>= 1;                   // Shift right
                        crc &= 0x7FFF;
                        crc ^= 0xA001;               // XOR 0xA001

                    }
                    else
                    {                          // Else LSB is not set
                        crc >>= 1;                   // Just shift right                     
                        crc &= 0x7FFF;
                    }
                }                                   // Loop to check next bit (i++)
            }

            return crc;                         // Return the calculated crc value  
        }


        /// <summary>
        /// Device ID attached to fields from the USB stream; starts at 1 and is replaced whenever a
        /// field 255 record carries a number.
        /// </summary>
        public int convScan = 1;
        public string dName = "";
        public int dId = 0;


        /// <summary>
        /// Parses the USB stream: records start with '$', their first byte is the field number and
        /// the rest is the value, and a record is complete only when the next '$' arrives. Complete
        /// records go to RxQueue, and the bytes from the last consumed '$' onward are returned for
        /// the next call. Example: "$A12$B" queues field 65 with value "12" and returns "$B".
        /// </summary>
        byte[] SplitFields(byte[] buff, int start, int length)
        {
            //starting from start index in buff extract all fields separated by '$' . store them in qeueu. return remmaining buffer
            byte[] ret;
            // Holds one record; a record longer than 255 bytes is dropped.
            byte[] field = new byte[255];

            int fieldLen = 0;
            // False until the first '$', so bytes before it are never queued, and set false again
            // when a record overflows.
            bool inField = false;
            int retstart = start;
            for (int i = start; i < start + length; i++)
            {
                if (buff[i] == '$')//found separator
                {



                    // Needs a field byte plus at least one value character; "$A$" is skipped.
                    if (fieldLen >= 2 & inField)  //minimum with one data char
                    {
                        int scanId;
                        // A field 255 record with a numeric value switches convScan before its own
                        // enqueue, so that record is filed under the new device number.
                        if (field[0] == 255 && Int32.TryParse(Encoding.GetEncoding("IBM437").GetString(field, 1, fieldLen-1), out scanId))
                            convScan = scanId; 
                        
                        RxQueue.Enqueue(new QCmd(QCmd.CMD_TYPE.CMD_UPDATE_FIELD, convScan, field[0], Encoding.GetEncoding("IBM437").GetString(field, 1, fieldLen - 1), QCmd.POS_TYPE.POSTIONER_DATA));
                        // Points at the closing '$', which also opens the next record, so the
                        // remainder starts with it.
                        retstart = i;
                    }
                    inField = true;
                    fieldLen = 0;

                }
                else if (fieldLen < field.Length)
                {
                    field[fieldLen++] = buff[i];
                }
                else
                {
                    //field longer than the buffer, drop it
                    inField = false;
                }
            }
           
            // With no complete record, retstart stays at start and the whole input comes back
            // unchanged.
            ret = new byte[length - (retstart - start)];
            Array.Copy(buff,retstart, ret, 0, (start + length) - retstart);
            return ret;

        }

        /// <summary>
        /// Worker body, run by ioTask on a pool thread with the IOcfg from Open. Progress codes
        /// tell IOEvent what happened: 1 port open, 100 USB mode, 101 RS485 mode, 2 new fields in
        /// RxQueue, -1 error, 0 port closed. It reaches the UI side only through the two queues and
        /// these codes.
        /// </summary>
        void IOHandler(object sender, DoWorkEventArgs e)
        {



            // Receive buffer used by both modes; bufcnt is the number of valid bytes from its
            // start.
            byte[] buffer = new byte[4096];
            int bufcnt = 0;
            // USB mode restarts it on every pass with bytes waiting; RS485 mode restarts it when
            // each poll is sent.
            Stopwatch replyTimer = new Stopwatch();

            SerialPort port;
            BackgroundWorker worker = (BackgroundWorker)sender;
            IOcfg cfg = (IOcfg)e.Argument;
            QCmd cmd = null;

            try
            {
                port = new SerialPort
                {
                    PortName = cfg.Port,
                    Parity = cfg.Parity,
                    DataBits = cfg.Databits,
                    StopBits = cfg.Stopbits,
                    BaudRate = cfg.Baudrate,

                    Handshake = System.IO.Ports.Handshake.None,
                    ReadBufferSize = 1024 * 64,
                    WriteBufferSize = 1024 * 64,

                    WriteTimeout = 1000,
                    ReadTimeout = 1000,
                    Encoding = Encoding.GetEncoding("IBM437")
                };

                // Mono's SerialPort does not implement DiscardNull and throws on it.
                try { port.DiscardNull = true; } catch (NotImplementedException) { }
                SerialPortFixer.Execute(cfg.Port);
                port.NewLine = "$";
                port.Open();
                // Reported as soon as the port opens, before the mode is known.
                worker.ReportProgress(1);
                // More than 50 unprompted bytes during this wait select USB mode; otherwise the
                // port is run as an RS485 master, where bytes are read only after this class sends
                // a poll.
                Thread.Sleep(2000);
                if (port.BytesToRead > 50)
                    cfg.Mode = IOcfg.MODE_USB;

                else
                    cfg.Mode = IOcfg.MODE_RS485;

            }
            catch
            {
                // An open failure reports -1 and returns without reaching the code-0 report at the
                // end.
                worker.ReportProgress(-1);
                return;
            }
            // 101 makes IOEvent start the scheduler and the device scan; 100 makes it stop the
            // scheduler.
            if (cfg.Mode == IOcfg.MODE_RS485)
                worker.ReportProgress(101);
            else
                worker.ReportProgress(100);



            bool pending = false; //waiting for rs485 response

            try
            {
                // Close sets CancellationPending; the check runs once per pass, so a pass in
                // progress finishes before the port is closed.
                while (!worker.CancellationPending)
                {

                    //
                    // USB EMUL BUS I/O BEGIN
                    //
                    if (cfg.Mode == IOcfg.MODE_USB)
                    {

                        //transmit session
                        int rcnt;
                        byte[] ret;
                        // A new command is taken only after the previous one has left the output
                        // buffer.
                        if (port.BytesToWrite == 0)
                        {
                            cmd = TxQueue.Dequeue(); //take next transmition cmd
                            if (null != cmd)
                            {
                                //update value CMD
                                if (cmd.Type == QCmd.CMD_TYPE.CMD_UPDATE_FIELD)
                                {


                                    // Frame: '$', field number byte, value bytes, '\r'. Example:
                                    // field 57, value "5" gives 24 39 35 0D, val.Length + 3 = 4
                                    // bytes.
                                    byte[] xbuff = new byte[100];
                                    byte[] val = Encoding.GetEncoding("IBM437").GetBytes(cmd.Value); //convert command to ASCII

                                    //prepare strin with crc code and $
                                    xbuff[0] = Encoding.GetEncoding("IBM437").GetBytes("$")[0];
                                    xbuff[1] = ((byte)cmd.ID);
                                    Array.Copy(val, 0, xbuff, 2, val.Length);
                                    xbuff[val.Length + 2] = (byte)'\r';

                                    //for 27B1 calculate sum of all bytes
                                    if (cmd.PosType == QCmd.POS_TYPE.POSTIONER_27B1)
                                    {
                                        int sum = 0;
                                        for (int i = 0; i < val.Length + 2; i++)
                                            sum += xbuff[i];
                                        // For 27B1 the '\r' is replaced by a byte that makes all
                                        // frame bytes sum to 0 mod 256; with the example above,
                                        // 0x24 + 0x39 + 0x35 = 146 and 256 - 146 = 110 (0x6E).
                                        xbuff[val.Length + 2] = ((byte)(256 - ((byte)sum)));
                                    }

                                    //transmit to uart
                                    port.Write(xbuff, 0, val.Length + 3);
                                    Thread.Sleep(70);
                                }
                            }
                        }



                        //if we have no response from distination for 1 second, reset communication session
                        if (replyTimer.ElapsedMilliseconds > 1000)
                            throw new Exception();

                        // Until the first byte arrives the timer has never run and reads 0, so the
                        // one-second limit above only applies once data has flowed.
                        if (port.BytesToRead != 0)
                            replyTimer.Restart();
                        //receive session
                        rcnt = port.BytesToRead;
                        // Reads no more than the buffer's free space; extra bytes stay in the
                        // port's own buffer for later passes.
                        if (rcnt + bufcnt > buffer.Length)
                            rcnt = buffer.Length - bufcnt;


                        // Mono blocks on a read of 0 bytes until ReadTimeout and then throws.
                        if (rcnt > 0) bufcnt = bufcnt + port.Read(buffer, bufcnt, rcnt);
                        // Unparsed bytes are moved back to the start of the buffer, keeping a
                        // partial record for the next read.
                        ret = SplitFields(buffer, 0, bufcnt);
                        if (ret.Length > 0)
                        {
                            Array.Copy(ret, buffer, ret.Length);
                            bufcnt = ret.Length;
                        }

                        //notificate parent of updating device
                       
                        worker.ReportProgress(2);

                    }

                    //
                    // RS485 Bus Master begin
                    //
                    else if (cfg.Mode == IOcfg.MODE_RS485)
                    {
                        // Only one poll is outstanding at a time: while pending is true, no new
                        // command is taken from TxQueue.
                        if (pending == false)
                        {
                            cmd = TxQueue.Dequeue();
                            if (null != cmd)
                            {
                                if (cmd.Type == QCmd.CMD_TYPE.CMD_UPDATE_FIELD)
                                {
                                    Thread.Sleep(50);
                                    // Frame: node ID, 0x20, '$', field number, value bytes, '\r',
                                    // then the CRC of all of those, low byte first on
                                    // little-endian machines because BitConverter follows machine
                                    // order. Example: node 3, field 57, value "5" gives 03 20 24
                                    // 39 35 0D plus two CRC bytes, val.Length + 7 = 8 bytes.
                                    byte[] xbuff = new byte[100];
                                    byte[] val = Encoding.GetEncoding("IBM437").GetBytes(cmd.Value); //convert command to ASCII

                                    //prepare strin with crc code and $
                                    xbuff[0] = (byte)cmd.DevId;
                                    xbuff[1] = 0x20;
                                    xbuff[2] = Encoding.GetEncoding("IBM437").GetBytes("$")[0];
                                    xbuff[3] = ((byte)cmd.ID);
                                    Array.Copy(val, 0, xbuff, 4, val.Length);
                                    xbuff[val.Length + 4] = (byte)'\r';
                                    byte[] crcBytes = BitConverter.GetBytes(Modbus_crc(xbuff, 0, val.Length + 5));
                                    xbuff[val.Length + 5] = crcBytes[0];
                                    xbuff[val.Length + 6] = crcBytes[1];

                                    //transmit to uart
                                    port.Write(xbuff, 0, val.Length + 7);
                                    // A field write expects no reply, so the loop goes straight on
                                    // to the next command.
                                    pending = false;
                                    continue;
                                }
                                else if (cmd.Type == QCmd.CMD_TYPE.CMD_RS485_POOL)
                                {
                                    // Total message length (including CRC): 4 bytes
                                    // 0 - Node ID
                                    // 1 - Op 'n'
                                    // 2 - CRC_0a
                                    // 3 - CRC_0b

                                    Thread.Sleep(50);

                                    //pull for respone
                                    byte[] xbuff = new byte[4];
                                    xbuff[0] = (byte)cmd.DevId;
                                    xbuff[1] = (byte)cmd.ID;

                                    // The CRC covers only the node ID and op byte.
                                    byte[] crcBytes = BitConverter.GetBytes(Modbus_crc(xbuff, 0, 2));
                                    xbuff[2] = crcBytes[0];
                                    xbuff[3] = crcBytes[1];
                                    // Bytes left from earlier traffic are dropped so the reply is
                                    // read from the start of the buffer.
                                    port.DiscardInBuffer();
                                    port.Write(xbuff, 0, 4);  //ping holding reg


                                    

                                    pending = true;
                                    // Starts the reply window that is timed against the 100 or 600
                                    // ms limit below.
                                    bufcnt = 0;

                                    replyTimer.Stop();
                                    replyTimer.Reset();
                                    replyTimer.Start();

                                    continue;

                                }
                            }

                        }
                        else
                        {
                            //wait for response
                            int timeout;
                            // _elapsedLong is set through SetElapsedTime and selects a 600 ms
                            // reply window instead of 100 ms.
                            if (_elapsedLong)
                                timeout = 600;
                            else
                                timeout = 100;

                            if (replyTimer.ElapsedMilliseconds < timeout)
                            {
                                int rcnt;
                                byte[] fieldBytes;

                                //receive session
                                rcnt = port.BytesToRead;
                                // A reply longer than 1024 bytes is abandoned; the next poll
                                // resets bufcnt.
                                if (rcnt + bufcnt > 1024)
                                {
                                    pending=false;
                                    continue;
                                }


                                if (rcnt > 0) bufcnt = bufcnt + port.Read(buffer, bufcnt, rcnt);
                                // The CRC over a complete frame including its own CRC gives 0, and
                                // an empty buffer gives 0xFFFF, so this passes only once a whole
                                // valid reply has arrived; until then the loop keeps reading
                                // within the window.
                                if (Modbus_crc(buffer, 0, bufcnt) == 0)
                                {
                                    //crc correct
                                    bool devupd = false;
                                    if (null != cmd)
                                    {
                                        // A reply must hold at least ID, op and two CRC bytes and
                                        // echo the node and op of the poll still held in cmd;
                                        // other valid frames are read and discarded.
                                        if (bufcnt >= 4 && cmd.DevId == buffer[0] && cmd.ID == buffer[1])
                                        {
                                            // A zero byte appended after the CRC leaves the CRC
                                            // result at 0, so it can pass the check; trimming it
                                            // keeps bufcnt - 4 equal to the payload length between
                                            // the two header bytes and the CRC.
                                            if (bufcnt > 4 && buffer[bufcnt - 1] == 0)
                                                bufcnt--;//trim a last zero byte
                                            // The payload holds '$'-separated records; each
                                            // record's first character is the field number and the
                                            // rest is its value.
                                            string[] fields = Encoding.GetEncoding("IBM437").GetString(buffer, 2, bufcnt - 4).Split('$');


                                            for (int i = 0; i < fields.Length; i++)
                                            {
                                                if (fields[i].Length == 0)
                                                    continue;
                                                // IBM437 is a single-byte code page, so the first
                                                // byte here is the original field byte.
                                                fieldBytes = Encoding.GetEncoding("IBM437").GetBytes(fields[i]);
                                                // Fields are filed under the node ID taken from the
                                                // reply itself.
                                                RxQueue.Enqueue(new QCmd(QCmd.CMD_TYPE.CMD_UPDATE_FIELD, buffer[0], fieldBytes[0], fields[i].Substring(1), QCmd.POS_TYPE.POSTIONER_DATA));
                                                devupd = true;

                                            }



                                        }
                                    }

                                    //notificate app if we have new data
                                    if (devupd)
                                        worker.ReportProgress(2);  //notificate parent of updating device

                                    pending = false;
                                    Thread.Sleep(10); //mandatory pause between receiving fields and transmiting
                                    continue;

                                }

                            }
                            else
                            {
                                // No valid reply within the window: the poll is given up and the
                                // next command is taken.
                                pending = false;
                                continue;

                            }






                        }


                    }



                    Thread.Sleep(1); //allow another threads to work
                }
            }
            catch (Exception)
            {
                // Any exception in the loop, including the USB silence check, reports -1; the port
                // is still closed below and code 0 follows.
                worker.ReportProgress(-1);
            }
            try
            {

                port.Close();
                port.Dispose();
            }
            catch { }
            // Code 0 is the last report of a session that got past opening the port.
            worker.ReportProgress(0);


        }

        /// <summary>
        /// Runs through the synchronization context captured at RunWorkerAsync, which for a call
        /// from a WinForms UI thread is that thread, so it may touch devices and raise events
        /// directly. After a failure inside the loop, -1 and then 0 both arrive, and each raises
        /// OnClose and OnStatusChange.
        /// </summary>
        private void IOEvent(object sender, ProgressChangedEventArgs e)
        {

            if (e.ProgressPercentage == 0 || e.ProgressPercentage == -1)
            {
                _opened = false;
                if (e.ProgressPercentage == -1)
                    Execute_PortErr();
                Execute_onClose();
                Execute_onStatusChange();
            }
            else if (e.ProgressPercentage == 1)
            {
                _opened = true;
                Execute_onOpen();
            }
            else if (e.ProgressPercentage == 2)
            {
                UpdateDeviceParams();
            }
            else if (e.ProgressPercentage == 101)
            {

                scheduler.StartScheduler();
                // The scan range comes from Open; the sweep polls every ID in it with op 17 before
                // polling of the selected device resumes.
                scheduler.ScanDevices(_rs485Start, _rs485Stop); //idle time
                Execute_onStatusChange();

            }
            else if (e.ProgressPercentage == 100)
            {
                scheduler.StopScheduler();//usb mode no polling needed
                Execute_onStatusChange();
            }
        }


        /// <summary>
        /// Applies every queued field on the UI thread, creating devices as needed; a device whose
        /// field 37 is new or changed raises OnNewDevice.
        /// </summary>
        private void UpdateDeviceParams()
        {
            QCmd cmd;
            Device dev = null;
            while ((cmd = RxQueue.Dequeue()) != null)
            {
                dev = GetOrCreateDevice(cmd.DevId);
                if (null != dev)
                {
                    //if the name field is new or changed
                    if (dev.RXUpdateField(cmd.ID, cmd.Value) != 0)
                    {
                        Execute_onNewDevice(dev);
                    }
                }
            }
            // Enabling the timer while it is already on leaves it running, so a burst of updates
            // yields one OnUpdate per 100 ms tick.
            tmr_UpdateEvent.Enabled = true;

        }






        /// <summary>
        /// Fills TxQueue with RS485 polls from a 10 ms UI timer: first a one-time sweep of a device
        /// ID range with op 17, then continuous polling of the selected device. It adds a poll only
        /// when TxQueue is empty, so queued field writes go out before the next poll and polls
        /// never pile up.
        /// </summary>
        private class RS485Scheduler
        {
            Timer tmr;
            int _ScanFrom;
            int _ScanTo;
            int _ScanID;
            SatMonitor _parent;
            bool scan = false;
            Device _PollDev = null;
            int _pollOffset = 0;
            /// <summary>
            /// Toggled on each poll of the selected device to alternate between op 16 and the
            /// rotating op.
            /// </summary>
            bool _polldynamic = false;

            public RS485Scheduler(SatMonitor parent)
            {
                _parent = parent;
                tmr = new Timer { Interval = 10, Enabled = false };
                tmr.Tick += Tmr_RS485_scheduler_Tick;
                _ScanID = 0;

            }

            void Tmr_RS485_scheduler_Tick(object sender, EventArgs e)
            {

                if (_parent.TxQueue.QueuedCnt == 0)
                {
                    if (scan != true)
                    {
                        if(_PollDev != null)
                        {
                            // Op 16 goes out every other poll, and the others cycle 16 +
                            // _pollOffset. Example: 16, 16, 16, 17, 16, 18 … 16, 24, then the cycle
                            // repeats.
                            _polldynamic = !_polldynamic;

                            //poll dymanic fields
                            if (_polldynamic == true)
                                _parent.PullRS485(_PollDev.ID, 16);
                            else
                            {
                                // If queuing throws, the offset advances twice, skipping one op.
                                try
                                {
                                    _parent.PullRS485(_PollDev.ID, 16 + _pollOffset);
                                }
                                catch
                                {
                                    _pollOffset++;
                                }
                                // _pollOffset runs 0..9 with the long setting and 0..8 otherwise.
                                if (SatMonitor._elapsedLong)
                                {
                                    if (++_pollOffset > 9)
                                        _pollOffset = 0;
                                }
                                else
                                {
                                    if (++_pollOffset > 8)
                                        _pollOffset = 0;
                                }
                            }

                        }                                               
                    }
                    else
                    {
                        // Each tick polls the next ID, and the sweep ends after _ScanTo. Example:
                        // ScanDevices(1, 3) polls IDs 1, 2 and 3, then leaves _ScanID at 4.
                        _parent.PullRS485(_ScanID++, 17);
                        if (_ScanID > _ScanTo)
                            scan = false;

                    }
                }
            }

            public void StartScheduler()
            {
                tmr.Enabled = true;
            }
            public void StopScheduler()
            {
                tmr.Enabled = false;
            }


            /// <summary>
            /// Restarts a sweep from 'from'; IOEvent calls it each time RS485 mode is detected.
            /// </summary>
            public void ScanDevices(int from, int to)
            { _ScanFrom = from; _ScanTo = to; _ScanID = from; scan = true; }
            /// <summary>
            /// Null stops polling of a selected device; scanning is unaffected.
            /// </summary>
            public void SelectPollDevice(Device dev)
            {
                _PollDev = dev;
            }


        }
        /// <summary>
        /// One queued item, immutable after construction: a field write or a received field (ID is
        /// the field number, Value the text) or an RS485 poll (ID is the op byte, Value empty).
        /// </summary>
        private class QCmd
        {
            public enum CMD_TYPE { CMD_RS485_POOL, CMD_UPDATE_FIELD };
            /// <summary>
            /// Only POSTIONER_27B1 changes how a frame is built, in USB mode; the worker carries
            /// the other values without acting on them.
            /// </summary>
            public enum POS_TYPE { POSTIONER_DATA, POSTIONER_MICRO, POSTIONER_27B1, POSTIONER_NANOD, POSTIONER_NANOF, POSTIONER_KVARK, POSTIONER_CONV};
            
            readonly CMD_TYPE _type;
            readonly POS_TYPE _posType;
            readonly int _id;
            readonly int _devid;
            readonly string _val;

            public CMD_TYPE Type { get { return _type; } }
            public string Value { get { return _val; } }
            public int ID { get { return _id; } }
            public int DevId { get { return _devid; } }
            public POS_TYPE PosType { get { return _posType; } }



            public QCmd(CMD_TYPE Type, int devid, int id, string val, POS_TYPE ptype)
            {
                _type = Type;
                _id = id;
                _devid = devid;
                _val = val;
                _posType = ptype;
            }

        }

        /// <summary>
        /// Queue wrapper used by both the worker thread and the UI thread. The lock object is
        /// static, so every LQueue instance, TxQueue and RxQueue alike, serialises on the same
        /// lock.
        /// </summary>
        private class LQueue
        {
            static readonly object _locker = new object();

            Queue<QCmd> _Queue;


            public LQueue() { _Queue = new Queue<QCmd>(); }
            public void Enqueue(QCmd param)
            {
                lock (_locker)
                {
                    _Queue.Enqueue(param);
                }
            }
            /// <summary>
            /// Returns null instead of throwing when empty; callers loop until they get null.
            /// </summary>
            public QCmd Dequeue()
            {
                QCmd ret = null;

                lock (_locker)
                {
                    if (_Queue.Count >= 1)
                        ret = _Queue.Dequeue();
                }


                return ret;
            }
            public void Clear()
            {
                lock (_locker)
                {
                    _Queue.Clear();
                }
            }

            public bool Empty
            {
                get
                {
                    bool result=true;

                    lock (_locker)
                    {
                        if (_Queue.Count > 0)
                            result = false;
                    }

                    return result;
                }
            }
            public int QueuedCnt
            {
                get
                {
                    int result;

                    lock (_locker)
                    {
                        result = _Queue.Count;
                    }

                    return result;
                }
            }

        }

        /// <summary>
        /// Static, so the setting applies to every SatMonitor in the process; the worker reads it
        /// for the reply window and the scheduler for the op range.
        /// </summary>
        static bool _elapsedLong = false;
        public void SetElapsedTime(bool eTimeLong)
        { _elapsedLong = eTimeLong; }

        /// <summary>
        /// A device known by its bus ID, holding the fields received from it and building field
        /// writes for it. Writes go through TXUpdateField into the parent's TxQueue; reads come
        /// from fields filled by UpdateDeviceParams.
        /// </summary>
        public class Device
        {
            List<Param_Field> pList;
            SatMonitor _parent;
            int _ID;


            public event Device_ParamUpdated OnUpdate;
            void Execute_OnUpdate()
            {
                if (null != OnUpdate)
                {
                    OnUpdate(this, new EventArgs());
                }
            }
            /// <summary>
            /// Updates or adds a field by number and returns 1 only when field 37 is added or gets
            /// a different value, which UpdateDeviceParams turns into OnNewDevice; every other case
            /// returns 0.
            /// </summary>
            public int RXUpdateField(int fid, string value)
            {
                bool changed = false;
                for (int i = 0; i < pList.Count; i++)
                {
                    if (fid == pList[i].ID)
                    {
                        //update/refrest value
                        if (pList[i].Value != value)
                            changed = true;
                        // The value is written even when unchanged, so Dirty is set again on every
                        // received copy.
                        pList[i].Value = value;
                        if (fid == 37 & changed)
                            return 1;
                        else
                            return 0;
                    }
                }

                //or add new one
                Param_Field pf = new Param_Field(_ID, fid, value);
                pList.Add(pf);

                //if name is received from the device, UPDATE event is triggered                        

                if (fid == 37)
                    return 1;
                else
                    return 0;



            }
            /// <summary>
            /// Queues a write of one field. Nothing is sent until field 37 has been received,
            /// because its text picks the type, and the first substring that matches, in the order
            /// tested, wins. The type changes the frame only for 27B1 in USB mode; it also decides
            /// the field remapping below.
            /// </summary>
            public void TXUpdateField(int fid, string value)
            {
                QCmd cmd;
                Param_Field devtype;
                devtype = GetParamByID(37);
                if (devtype == null)
                    return;

                if (devtype.Value.Contains("27B1"))
                    cmd = new QCmd(QCmd.CMD_TYPE.CMD_UPDATE_FIELD, _ID, fid, value, QCmd.POS_TYPE.POSTIONER_27B1);
                else if (devtype.Value.Contains("34D1"))
                    cmd = new QCmd(QCmd.CMD_TYPE.CMD_UPDATE_FIELD, _ID, fid, value, QCmd.POS_TYPE.POSTIONER_NANOD);
                else if (devtype.Value.Contains("34F1"))
                    cmd = new QCmd(QCmd.CMD_TYPE.CMD_UPDATE_FIELD, _ID, fid, value, QCmd.POS_TYPE.POSTIONER_NANOF);
                else if (devtype.Value.Contains("30F1"))
                    cmd = new QCmd(QCmd.CMD_TYPE.CMD_UPDATE_FIELD, _ID, fid, value, QCmd.POS_TYPE.POSTIONER_KVARK);
                else if (devtype.Value.Contains("49A") || (devtype.Value.Contains("57A")))
                {
                    // For 49A and 57A types, field 226 goes out as field 90.
                    if(fid == 226)
                    {

                        fid = 90; //nasty patch, because from protocol perpective 57A is the same as 49A, just optimize with different opcode
                                               
                    }
                    cmd = new QCmd(QCmd.CMD_TYPE.CMD_UPDATE_FIELD, _ID, fid, value, QCmd.POS_TYPE.POSTIONER_CONV);
                }
                else
                {
                    // For types matching none of the tests, an empty value for field 226 is sent
                    // as "0".
                    if (fid == 226 && value == "")
                        value = "0";
                    cmd = new QCmd(QCmd.CMD_TYPE.CMD_UPDATE_FIELD, _ID, fid, value, QCmd.POS_TYPE.POSTIONER_MICRO);
                }
                _parent.TxQueue.Enqueue(cmd);
            }

            /// <summary>
            /// Field 57 carries the values 5, 6 and "s" from GoRefA, GoRefB and StopMotors.
            /// </summary>
            public void GoRefA()
            {
                TXUpdateField(57, "5");
            }
            public void GoRefB()
            {
                TXUpdateField(57, "6");
            }
            public void Reset()
            {
                TXUpdateField(55, "resetstart");
            }
            /// <summary>
            /// Invariant culture keeps a '.' decimal separator whatever the PC's locale, so 12.5 is
            /// sent as "12.5".
            /// </summary>
            public void GoAngleA(float angle)
            {
                TXUpdateField(44, Convert.ToString(angle, System.Globalization.CultureInfo.InvariantCulture));
            }
            public void GoAngleB(float angle)
            {
                TXUpdateField(48, Convert.ToString(angle, System.Globalization.CultureInfo.InvariantCulture));
            }

            /// <summary>
            /// Field 56 takes "n", "y" or "w" from these three methods.
            /// </summary>
            public void Disable_tracking()
            {
                TXUpdateField(56, "n");
            }
            public void Enable_tracking()
            {
                TXUpdateField(56, "y");
            }
            public void Enable_WindMode()
            {
                TXUpdateField(56, "w");
            }
            /// <summary>
            /// Sends a clock offset from UTC by longitude × 240 s (one day over 360°), not by the
            /// time zone. Example: longitude 15 gives UTC + 3600 s, so at 10:00:00 UTC the device
            /// gets 11:00:00. Longitude goes first, then seconds through year, then the time zone,
            /// each as a separate write; the returned value is the UTC time before the offset.
            /// </summary>
            public DateTime SetDateTime(float longitude, float timezone)
            {
                DateTime utc = DateTime.UtcNow;

                DateTime dTime = utc.AddSeconds(longitude * 240f);
                SetLongitude(longitude);

                TXUpdateField(42, dTime.Second.ToString());
                TXUpdateField(41, dTime.Minute.ToString());
                TXUpdateField(40, dTime.Hour.ToString());
                TXUpdateField(59, dTime.Month.ToString());
                TXUpdateField(43, dTime.Day.ToString());
                TXUpdateField(60, dTime.Year.ToString());

                SetTimeZone(timezone);

                return utc; //current time on PC in utc
            }

            public void SetLongitude(float longitude)
            {
                //Longitude
                TXUpdateField(53, Convert.ToString(longitude, System.Globalization.CultureInfo.InvariantCulture));
            }
            public void SetTimeZone(float TimeZone)
            {
                TXUpdateField(157, Convert.ToString(TimeZone, System.Globalization.CultureInfo.InvariantCulture));
            }

            public void ClearStatus()
            {
                TXUpdateField(136, "clear");
            }
            public void StopMotors()
            {
                TXUpdateField(57, "s");
            }

            public bool LockingSuported()
            {
                if (GetParamByID(200) == null)
                    return false;

                return true;
            }
            /// <summary>
            /// Tests bit 0 of field 200, parsed as a decimal integer; a missing field means
            /// unlocked, and a non-numeric value makes Convert.ToInt32 throw.
            /// </summary>
            public bool Locked()
            {
                Param_Field pf = GetParamByID(200);
                // validate '0' bit
                if (null == pf) return false;
                if ((Convert.ToInt32(pf.Value, 10) & 0x01) == 0x01)
                    return true;
                else
                    return false;

            }

            public void Lock()
            {

                TXUpdateField(203, "lock");


            }
            /// <summary>
            /// PINs shorter than five characters are ignored without any signal.
            /// </summary>
            public void Unlock(String pin)
            {
                if (pin.Length < 5)
                    return;
                TXUpdateField(202, pin);
            }
            public void ChangePIN(String pin)
            {
                if (pin.Length < 5)
                    return;
                TXUpdateField(201, pin);

            }
            public void LockPick()
            {
                TXUpdateField(200, "0");
            }

            public void LockSerial(string serial)
            {
                TXUpdateField(241, serial);
            }
            public void UnlockSerial(string serial)
            {
                TXUpdateField(242, serial);
            }
       
            /// <summary>
            /// Reads back field 53 as an invariant-culture number; a missing or unparsable value
            /// gives 0.
            /// </summary>
            public float Longitude
            {
                get
                {
                    try
                    {
                        Param_Field pf;

                        pf = GetParamByID(53);
                        if (pf == null)
                            return 0f;
                        return Convert.ToSingle(pf.Value, System.Globalization.CultureInfo.InvariantCulture);
                    }
                    catch
                    {
                        return 0f;
                    }
                }


            }
            /// <summary>
            /// Same rules as Longitude, for field 157.
            /// </summary>
            public float TimeZone
            {
                get
                {
                    try
                    {
                        Param_Field pf;

                        pf = GetParamByID(157);
                        if (pf == null)
                            return 0f;
                        return Convert.ToSingle(pf.Value, System.Globalization.CultureInfo.InvariantCulture);
                    }
                    catch
                    {
                        return 0f;
                    }
                }


            }
            public int ParmCnt { get { return pList.Count; } }
            public Param_Field GetParamByIndex(int index)
            {
                if (index >= pList.Count || index < 0)
                { return null; }
                return pList[index];
            }
            public Param_Field GetParamByID(int id)
            {
                for (int i = 0; i < pList.Count; i++)
                {
                    if (pList[i].ID == id)
                        return pList[i];
                }
                return null;
            }
            /// <summary>
            /// Returns the field 37 text with field 90 in brackets, or with the bus ID when field
            /// 90 is absent; without field 37 it returns just the ID. Example: name "X", no field
            /// 90, ID 3 gives "X(3)".
            /// </summary>
            public string DevName
            {
                get
                {
                    Param_Field pf;
                    pf = GetParamByID(37);
                    if (null == pf) return _ID.ToString();

                    Param_Field type;
                    type = GetParamByID(90);
                    if (null != type) return (pf.Value + "(" + type.Value + ")");
                    else return pf.Value + "(" + ID.ToString() + ")";
                    
                }
            }
            public int ID
            {
                get { return _ID; }
            }
            public Device(int id, SatMonitor parent)
            {
                _parent = parent;
                pList = new List<Param_Field>(255);
                _ID = id;

            }
        }

        /// <summary>
        /// Port settings handed to the worker; Mode is filled in by the worker after detection.
        /// </summary>
        private class IOcfg
        {
            public const int MODE_USB = 0;
            public const int MODE_RS485 = 1;

            public String Port { get; set; }
            public int Baudrate { get; set; }
            public int Databits { get; set; }
            public Parity Parity { get; set; }
            public StopBits Stopbits { get; set; }
            public int Mode { get; set; }

            public IOcfg()
            {

            }
        }

       

        /// <summary>
        /// Wires the worker's DoWork and ProgressChanged handlers; no port is opened until Open.
        /// </summary>
        public SatMonitor()
        {
            dList = new List<Device>();
            TxQueue = new LQueue();
            RxQueue = new LQueue();

            ioTask = new BackgroundWorker();
            ioTask.DoWork += IOHandler;
            ioTask.WorkerReportsProgress = true;
            ioTask.WorkerSupportsCancellation = true;
            ioTask.ProgressChanged += IOEvent;

            scheduler = new RS485Scheduler(this);

            tmr_UpdateEvent = new Timer { Interval = 100, Enabled = false };
            tmr_UpdateEvent.Tick += Tmr_UpdateEvent_Tick;

        }
        

        /// <summary>
        /// Fires one OnUpdate and stops itself until the next batch of received fields.
        /// </summary>
        private void Tmr_UpdateEvent_Tick(object sender, EventArgs e)
        {
            //send event for parent process
            Execute_onUpdate(this);
            tmr_UpdateEvent.Enabled = false;
        }

        /// <summary>
        /// Queues a poll for node id with op poll; the worker turns it into the four-byte poll
        /// frame.
        /// </summary>
        private void PullRS485(int id, int poll)
        {
            TxQueue.Enqueue(new QCmd(QCmd.CMD_TYPE.CMD_RS485_POOL, id, poll, "", QCmd.POS_TYPE.POSTIONER_MICRO));
        }

        /// <summary>
        /// Counts of two or fewer report 0, anything more the full count: 2 gives 0, 3 gives 3.
        /// </summary>
        public int CommandsPending
        {
            get
            {

                if ((TxQueue.QueuedCnt - 2) <= 0)
                    return 0;
                else
                    return TxQueue.QueuedCnt;
            }
        }

        /// <summary>
        /// Ignored while the worker is still running, including after Close until it has stopped.
        /// Clears both queues and the device list, raising OnNewDevice with a null sender, then
        /// starts the worker; start and stop are the RS485 ID range swept once RS485 mode is
        /// detected.
        /// </summary>
        public void Open(String port, int baudrate, int databits, Parity parity, StopBits stopbits, int start, int stop)
        {
            if(ioTask.IsBusy == true)
                return;

            RxQueue.Clear();
            TxQueue.Clear();

            _rs485Start = start;
            _rs485Stop = stop;


            IOcfg cfg = new IOcfg
            {
                Port = port,
                Baudrate = baudrate,
                Databits = databits,
                Parity = parity,
                Stopbits = stopbits
            };
            _iocfg = cfg;
            

            dList.Clear();
            Execute_onNewDevice(null); //Clear list
            
            //start worker thread
            ioTask.RunWorkerAsync(cfg);



        }
        
        /// <summary>
        /// These read the configuration from the last Open and throw if Open has never been called,
        /// since _iocfg is still null.
        /// </summary>
        public int BaudRate { get { return _iocfg.Baudrate; } }
        public int DataBits { get { return _iocfg.Databits; } }
        public String Parity { get { return _iocfg.Parity.ToString(); } }
        public String Port { get { return _iocfg.Port; } }
        public String Mode { get { if (_iocfg.Mode == IOcfg.MODE_USB) return "USB/serial"; else return "RS485"; } }
        public int ModeNumber { get { return _iocfg.Mode; } }







        /// <summary>
        /// Only requests cancellation; the port closes and OnClose fires when the worker reports 0.
        /// </summary>
        public void Close()
        {
            ioTask.CancelAsync();
        }

        public bool Opened
        {
            get
            {
                return _opened;
            }
        }



       
      
        /// <summary>
        /// Device ID range for the RS485 scan, stored by Open and used when code 101 arrives.
        /// </summary>
        int _rs485Start, _rs485Stop;


    }
}
