using System;
using System.Linq;
using System.IO.Ports;
using System.Timers;

namespace VallaTix
{
    /// <summary>
    /// wrapper class to set up a Modbus driver port.
    /// inherits basic ops from GeneralFrame
    /// </summary>
    public class ModBus : GeneralFrame
    {
        #region Global objects
        /// <summary>
        /// Internal checksum for MODBUS
        /// </summary>
        private ushort RxChk = 0xffff;
        /// <summary>
        /// communication port instance
        /// </summary>
        private SerialCom MBPort;
        /// <summary>
        /// serial communication port name requested by caller
        /// </summary>
        private string PortName;
        /// <summary>
        /// time out timer
        /// </summary>
        private System.Timers.Timer TimerTimeOut;


        #endregion

        #region public methods
        /// <summary>
        /// Config,initilize and setup Modbus instance 
        /// instance can only be used AFTER calling this method
        /// </summary>
        /// <param name="APortName">the serial port governing this ModBus instance</param>
        /// <exception cref="System.Exception" >
        /// if call to serial port creation fails 
        /// </exception>
        public void ModBusInit(string APortName)
        {

            if(TimerTimeOut!=null)
            TimerTimeOut.Dispose();

            RxChk = 0xffff;
            PortName = APortName;

            try
            {
                if (MBPort == null)
                {
                    MBPort = new SerialCom(PortName, 19200, 8,
                        System.IO.Ports.StopBits.One, Parity.Even,
                        Handshake.None);
                }
                else
                {
                    MBPort.DoOpen(PortName, 19200, 8,
                        System.IO.Ports.StopBits.One, 
                        System.IO.Ports.Parity.Even,
                      System.IO.Ports.Handshake.None);
                }
            }
            catch (Exception)
            {
                throw; 
            }


            // timer 
            TimerTimeOut = new System.Timers.Timer();
            TimerTimeOut.AutoReset = false;
            TimerTimeOut.Elapsed += new ElapsedEventHandler(OnTimeOutEvent);

            f_DataTimeout = 57;
            if (f_DataTimeout < 50)
                f_DataTimeout = 50;
            f_DataTimeout = (f_DataTimeout + 5) / 10;
        }

        // sending and receiving
        public ModBus()
        {
            if (MBPort == null) MBPort = new SerialCom();
            RxChk = 0xffff;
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

        /// <summary>
        /// setting time out time in ms
        /// </summary>
        public int TimeOutUser { set { f_TimeOutUser = value; } get { return f_TimeOutUser; } }

        /// <summary>
        /// close serial port
        /// </summary>
        /// <exception cref="System.Exception" />
        public void MB_PortClose()
        {
            if (MBPort != null)
            {
                try
                {
                    MBPort.PortClose();
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        #endregion

        #region enclosed gets/sets for protected member var's
        /// <summary>
        /// Busy wait 
        /// </summary>
        public bool MB_Work { get { return fIsWork; } }
        /// <summary>
        /// modifyable time out
        /// </summary>
        public int TimeOut { get { return f_TimeOutWait; } set { f_TimeOutWait = value; } }


        #endregion

        #region protected internal member variables
        /// <summary>
        /// wait time for any telegram
        /// </summary>
        private int f_TimeOutWait = 300;
        /// <summary>
        /// Busy flat to avoid asynchronous access 
        /// keeps system busy till finished
        /// </summary>
        private volatile bool fIsWork = false;
        /// <summary>
        /// indicator for time out measurement 
        /// </summary>
        private volatile bool fTimeOut = false;
        /// <summary>
        /// cludge to get "user" defined time out
        /// </summary>
        private int f_TimeOutUser = 0;
        /// <summary>
        /// contains the time out values in [10ms] for the fixed driver
        /// </summary>
        private int f_DataTimeout;

        #endregion

        #region protected methods
        /// <summary>
        /// time out event handler
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void OnTimeOutEvent(Object source, ElapsedEventArgs e)
        {

            TimerTimeOut.Stop();

            lock (this)
            {
                if (fIsWork)
                {
                    fIsWork = false;
                    fTimeOut = true; // indicate communication failure up to caller
                }
            }
        }

        #endregion
        /// <summary>
        /// synchronous Send telegram over serial port and mark telegram as received when 
        /// answer was set to zero (RxChk)
        /// </summary>
        public void MB_SendReceive()
        {
            fIsWork = true;
            TimerTimeOut.Stop();
            TimerTimeOut.AutoReset = false;
            fTimeOut = false;

            byte retrys = 3;

            byte[] b = WriteDataStream.ToArray();

            ushort ChkSum = CheckSum.CRC16MB(b, (ushort)(WriteDataStream.Length - 2));
            b[WriteDataStream.Length - 2] = (byte)ChkSum;
            b[WriteDataStream.Length - 1] = (byte)(ChkSum >> 8);

            while (retrys != 0)
            {
                RxDataClear();
                fTimeOut = false;
                fIsWork = true;

                try
                {
                    MBPort.SendBuffer(b, (int)WriteDataStream.Length);
                }
                catch
                {
                    fIsWork = false;
                    throw;
                }

                TimerTimeOut.Stop();

                if (TimeOutUser > 0)
                {
                    TimerTimeOut.Interval = TimeOutUser;
                    TimeOutUser = 0;

                }
                else
                {
                    TimerTimeOut.Interval = f_TimeOutWait;
                }


                TimerTimeOut.AutoReset = false;
                TimerTimeOut.Start();

                int r = -1;
                while (fIsWork)
                {

                    try
                    {
                        if (MBPort.rxReady)
                        {
                            do
                            {
                                r = MBPort.GetByte;
                                if (r > -1)
                                {
                                    ByteToBuffer((byte)r);
                                }
                            } while (r > -1);

                            //chk defined shifts to zero
                            if (RxChk == 0)
                            {
                                TimerTimeOut.Stop();
                                lock (this)
                                {
                                    fIsWork = false;
                                    fTimeOut = false; // the reply counts, even if the timer fired meanwhile
                                }
                                TimeOutUser = 0;
                                retrys = 0;
                            }
                        }
                    }
                    catch
                    {
                        fIsWork = false;
                        TimerTimeOut.Stop();
                        TimeOutUser = 0;
                        retrys = 0;
                        throw;
                    }
                }
                // repeat request if time out occurs
                if (fTimeOut)
                {
                    if (retrys != 0) retrys--;

                    Console.WriteLine(b[1]);
                    Console.WriteLine(RxReader.BaseStream.Length);
                }
            }
        }

        /// <summary>
        /// public time out access
        /// </summary>
        public bool MB_TimeOut { get { return fTimeOut; } }
        /// <summary>
        /// public "all be done" flag
        /// </summary>
        public bool ModBusFree { get { return !fTimeOut && !fIsWork; } }

        // overridden base class functions
        public override void ByteToBuffer(byte b)
        {
            base.ByteToBuffer(b);
            RxChk = CheckSum.SumCRC16(b, RxChk);
        }

        public override void RxDataClear()
        {
            base.RxDataClear();
            RxChk = 0xffff;
        }

    }
}
