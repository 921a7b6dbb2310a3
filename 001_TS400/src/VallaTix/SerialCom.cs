using System;
using System.IO.Ports;
using Microsoft.Win32;
using System.Collections.Generic;

//
// Serial communication driver over CLR serial port
//
namespace VallaTix
{
    /// <summary>
    /// Generic serial port driver for communication over USB
    /// </summary>
    public class SerialCom
    {
        /// <summary>
        /// USB identifiers of TalneZo equiped RS485, 1/2 wire and IR modules
        /// </summary>
        public enum USBIDNo : byte {GfGRS485 = 0, TalneZo1wCom, TalneZo2wCom, GfGIRCom};

        /// <summary>
        /// USB device keys used in registry
        /// </summary>
       static string[] USBName = new string[] {  "VID_0403+PID_D18B+",  "VID_0403+PID_D18A+",  "VID_0403+PID_D189+",  "VID_0403+PID_D188+"};
       /// <summary>
       /// key inside windows registry 
       /// </summary>
        private const string FTDIPortKey = "SYSTEM\\CurrentControlSet\\ENUM\\FTDIBUS";

        /// <summary>
        /// Always one serial std. port and one general serial port- driver
        /// </summary>
        static  SerialPort MyPort;

        #region Public methods

        /// <summary>
        /// Represents serial communication over USB driver object
        /// </summary>
        public SerialCom()
        {
            if (MyPort == null)
                MyPort = new SerialPort();
                else
                if (MyPort.IsOpen)
                    MyPort.Close();

        }

        public SerialCom(string PN, int BR, int DB, StopBits SB, Parity PR,
              Handshake HS)
        {
            if (MyPort == null)
                MyPort = new SerialPort();

            if (MyPort.IsOpen) MyPort.Close();

            DoOpen(PN, BR, DB, SB, PR, HS);

        }

        /// <summary>
        /// open the serial communication driver
        /// </summary>
        /// <param name="PN">port name under windoze registry (usually COMx:)</param>
        /// <param name="BR">desired baud rate</param>
        /// <param name="DB">data bit count</param>
        /// <param name="SB">stop bit(s)</param>
        /// <param name="PR">parity</param>
        /// <param name="HS">handshake</param>
        public void DoOpen(string PN, int BR, int DB, StopBits SB, Parity PR, Handshake HS)
        {
            MyPort.BaudRate = BR;
            MyPort.DataBits = DB;
            MyPort.StopBits = SB;
            MyPort.Parity = PR;
            MyPort.Handshake = HS;
            MyPort.RtsEnable = true;
            MyPort.DtrEnable = true;
            MyPort.Encoding = System.Text.Encoding.Default;
            MyPort.PortName = PN;

            try
            {
                MyPort.Open();
                MyPort.DiscardOutBuffer();
                MyPort.DiscardInBuffer();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Indicate launch status of serial driver
        /// </summary>
        public bool IsOpen
        {
            get { return ((MyPort != null) && MyPort.IsOpen); }
        }

        /// <summary>
        /// Aynchronous input requests for 1 byte
        /// Only one byte loved and honored ;-)
        /// </summary>
        public bool rxReady
        {
            get { return ((MyPort != null) && MyPort.IsOpen && (MyPort.BytesToRead > 0));}
        }
        /// <summary>
        /// Reply one byte or error from serial port
        /// </summary>
        public int GetByte
        {
            get
            {
                if ((MyPort != null) && MyPort.IsOpen && (MyPort.BytesToRead > 0))

                    return MyPort.ReadByte();
                else
                    return (-2);
            }

        }
        /// <summary>
        /// Fill port select list with existing serial port names
        /// and modify list according to selection No and preferred last port
        /// </summary>
        /// <param name="No"></param>
        /// <param name="LastPort"></param>
        /// <returns></returns>
        public static string[] FillPortList(byte No,string LastPort)
        {
            List<string> p = new List<string>();
            string s = "";

            p.AddRange(SerialPort.GetPortNames());
            p.Sort();

            //USB_Device query - add name if successful
            RegistryKey current = Registry.LocalMachine;
            RegistryKey key = current.OpenSubKey(FTDIPortKey);

            if (key != null)
            {
                if (key.SubKeyCount > 0)
                {
                    string SubKeyNm = USBName[No].ToLower();

                    foreach (string USBPortName in key.GetSubKeyNames())
                    {
                        string USBPortTest =  USBPortName.Substring(0, SubKeyNm.Length).ToLower();

                        if (SubKeyNm == USBPortTest)
                        {
                            RegistryKey prnForKey = key.OpenSubKey(USBPortName);
                            RegistryKey prnForKey2 = prnForKey.OpenSubKey("0000\\Device Parameters");
                            s = (string)prnForKey2.GetValue("PortName");
                            prnForKey2.Close();
                            prnForKey.Close();
                        }
                    }
                }
                key.Close();
            }
            if (s.Length > 0)
            {
                int index = p.BinarySearch(s);
                if (index >= 0)
                {
                    p.RemoveAt(index);
                    p.Insert(0, s);
                }
            }
            if ((LastPort != null) && (LastPort.Length > 0))
            {
                int index = p.IndexOf(LastPort);
                if (index >= 0)
                {
                    p.RemoveAt(index);
                    p.Insert(0, LastPort);
                }
            }

            string[] ComPtLst = new string[p.Count];
            p.CopyTo(ComPtLst);

            return (ComPtLst);

        }

        /// <summary>
        /// close serial port
        /// </summary>
        /// <returns></returns>
        public bool PortClose()
        {
            if ((MyPort != null) && MyPort.IsOpen)
            {
                try
                {
                    MyPort.Close();
                }
                catch (Exception)
                {
                    throw;
                }
            }

            return true;
        }

        /// <summary>
        /// send a binary buffer to serial port
        /// </summary>
        /// <param name="tx"></param>
        /// <param name="Len"></param>
        public void SendBuffer(byte[] tx,int Len)
        {
            MyPort.DiscardInBuffer();
            {
                try
                {
                    MyPort.Write(tx, 0, Len);
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        #endregion
    }
}
