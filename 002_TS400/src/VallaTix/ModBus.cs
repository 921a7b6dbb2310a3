/*
 * Wraps a serial port in a request/reply exchange. ModBusInit opens the port at 19200 baud with 8
 * data bits, even parity and one stop bit, and builds a one-shot timeout timer. MB_SendReceive
 * then puts a CRC on the frame in WriteDataStream, sends it, and collects reply bytes until their
 * running CRC closes or the timer fires. The timer runs on another thread and shares fIsWork and
 * fTimeOut with the receive loop under lock(this). ModBusInit must run before MB_SendReceive,
 * since the timer is only created there.
 */
using System;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.IO.Ports;

namespace VallaTix
{
    public class ModBus : GeneralFrame
    {
        /// <summary>
        /// Running CRC of the received bytes. RxDataClear resets it to 0xFFFF and ByteToBuffer
        /// updates it, so a value of 0 marks a reply whose trailing CRC matches its contents.
        /// </summary>
        private ushort RxChk;
        private SerialCom MBPort;
        private string PortName;
        private System.Timers.Timer TimerTimeOut;
        private volatile bool fIsWork;
        private volatile bool fTimeOut;
        private int f_TimeOutWait = 300;
        /// <summary>
        /// One-shot wait in milliseconds. A value above 0 replaces f_TimeOutWait for the next send
        /// only and is then cleared.
        /// </summary>
        private int f_TimeOutUser = 0;
        private int f_DataTimeout;


        public void ModBusInit(string APortName)
        {
            // The old timer is disposed so that calling this again does not leave an earlier
            // Elapsed handler firing on this object.
            if (TimerTimeOut != null)
                TimerTimeOut.Dispose();
            RxChk = 0xFFFF;
            PortName = APortName;
            try
            {
                if (MBPort == null)
                    MBPort = new SerialCom(PortName, 19200, 8, StopBits.One, Parity.Even, Handshake.None);
                else
                    MBPort.DoOpen(PortName, 19200, 8, StopBits.One, Parity.Even, Handshake.None);
            }
            catch (Exception)
            {
                throw;
            }

            TimerTimeOut = new System.Timers.Timer();
            TimerTimeOut.AutoReset = false;
            TimerTimeOut.Elapsed += new System.Timers.ElapsedEventHandler(OnTimeOutEvent);

            // Integer maths: 110000 / 1920 gives 57, which passes the 50 floor, and (57 + 5) / 10
            // then gives 6.
            f_DataTimeout = (11 * 1000 * 10) / 1920;        //57.29ms now max = 35 base=50
            if (f_DataTimeout < 50)
                f_DataTimeout = 50;
            f_DataTimeout = (f_DataTimeout + 5) / 10;		//ten waits each call to SerialUart
        }

        public ModBus()
        {
            if (MBPort == null)
                MBPort = new SerialCom();
            RxChk = 0xFFFF;
        }

        ~ModBus()
        {
            if (TimerTimeOut != null)
            {
                TimerTimeOut.Dispose();
                TimerTimeOut = null;
            }
            MB_PortClose();
        }

        public int TimeOutUser
        {
            get { return (f_TimeOutUser); }
            set { f_TimeOutUser = value; }
        }

        public void MB_PortClose()
        {
            if (MBPort != null)
                try
                {
                    MBPort.PortClose();
                }
                catch (Exception)
                {
                    throw;
                }
        }

        public bool MB_Work	//indicates MB_SendReceive() is busy
        {
            get { return (fIsWork); }
        }

        public int TimeOut
        {
            get { return (f_TimeOutWait); }
            set
            {
                f_TimeOutWait = value;
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. Clearing fIsWork under the lock ends the receive loop in
        /// MB_SendReceive, and fTimeOut tells that loop the attempt failed. If the loop has already
        /// finished, nothing changes.
        /// </summary>
        private void OnTimeOutEvent(Object source, ElapsedEventArgs e)
        {
            TimerTimeOut.Stop();
            lock (this)
            {
                if (fIsWork)
                {
                    fIsWork = false;		//'shut off loop
                    fTimeOut = true;
                }
            }
        }

        /// <summary>
        /// Blocks the caller until a reply with a valid CRC arrives or three attempts time out.
        /// Afterwards MB_TimeOut is true only when every attempt timed out. Send or read errors
        /// stop the loop and rethrow.
        /// </summary>
        public void MB_SendReceive()
        {
            fIsWork = true;
            TimerTimeOut.Stop();
            TimerTimeOut.AutoReset = false;
            fTimeOut = false;

            Byte nTry = 3;      //three tries starting w/ no turnaround delay after first
            // The CRC of everything before the last two bytes overwrites those two bytes, low byte
            // first, so the stream must already hold room for them.
            Byte[] Msg = WriteDataStream.ToArray();
            UInt16 CRC = CheckSum.CRC16MB(Msg, (ushort)(WriteDataStream.Length - 2));
            Msg[WriteDataStream.Length - 2] = (Byte)CRC;
            Msg[WriteDataStream.Length - 1] = (Byte)(CRC >> 8);

            while (nTry != 0)
            {
                RxDataClear();
                fTimeOut = false;
                fIsWork = true;
                try
                {
                    MBPort.SendBuffer(Msg, (int)(WriteDataStream.Length));
                }
                catch
                {
                    fIsWork = false;
                    throw;
                }

                TimerTimeOut.Stop();
                // Example: with TimeOutUser = 1000, this attempt waits 1000 ms and later attempts
                // fall back to f_TimeOutWait, which is 300 ms by default.
                if (TimeOutUser > 0)
                {
                    TimerTimeOut.Interval = TimeOutUser;
                    TimeOutUser = 0;        //used once only
                }
                else
                {
                    TimerTimeOut.Interval = f_TimeOutWait;
                }
                TimerTimeOut.AutoReset = false;
                TimerTimeOut.Start();

                int intByte = -1;
                // Polls without sleeping. It exits when the timer clears fIsWork, when the CRC
                // closes, or on an exception.
                while (fIsWork)
                {
                    try
                    {
                        if (MBPort.rxReady)
                        {
                            do
                            {
                                // Drains everything buffered. GetByte returns a negative value
                                // once nothing is left, which ends this inner loop.
                                intByte = MBPort.GetByte;
                                if (intByte > -1)
                                    ByteToBuffer((byte)intByte);
                            } while (intByte > -1);
                            if (RxChk == 0)		//final checksum OK
                            {
                                TimerTimeOut.Stop();
                                lock (this)
                                {
                                    fIsWork = false;		//kills loop next cycle
                                    fTimeOut = false;		//the reply counts, even if the timer fired meanwhile
                                }
                                TimeOutUser = 0;
                                nTry = 0;               //loops terminated
                            }
                        }
                    }
                    catch
                    {
                        fIsWork = false;
                        TimerTimeOut.Stop();
                        TimeOutUser = 0;
                        nTry = 0;
                        throw;
                    }
                }   //try complete
                // Only a timeout uses up an attempt; a good reply has already set nTry to 0.
                if (fTimeOut)
				{
					if (nTry!=0)
						nTry--;
					System.Console.WriteLine(Msg[1].ToString ());
					System.Console.WriteLine(RxReader.BaseStream.Length.ToString());
				}
            }   //nTry complete
        }

        public bool MB_TimeOut
        {
            get { return (fTimeOut); }
        }

        public bool ModBusFree
        {
            // Stays false after a timeout until the next MB_SendReceive clears fTimeOut.
            get { return (!fTimeOut && !fIsWork); }
        }

        /// <summary>
        /// Each received byte is stored by the base class and also folded into RxChk, which keeps
        /// the buffer and the checksum in step.
        /// </summary>
        public override void ByteToBuffer(Byte b)
        {
            base.ByteToBuffer(b);
            RxChk = CheckSum.SumCRC16(b, RxChk);
        }

        public override void RxDataClear()
        {
            base.RxDataClear();
            RxChk = 0xFFFF;
        }

    }
}
