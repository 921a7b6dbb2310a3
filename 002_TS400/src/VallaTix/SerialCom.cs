/*
 * Manages one SerialPort that every SerialCom instance shares through a static field, so
 * constructing an instance closes any port another instance left open. DoOpen configures and opens
 * the port, and SendBuffer writes a frame after discarding pending input. rxReady and GetByte let
 * a caller poll for received bytes, and FillPortList ranks the available port names.
 */
using System;
using System.IO.Ports;
using Microsoft.Win32;
using System.Collections.Generic;

namespace VallaTix
{
	public class SerialCom
	{
		private const	String FTDIPortKey = "SYSTEM\\CurrentControlSet\\ENUM\\FTDIBUS";
		public	enum USBIDNo : byte
		{
			GfGRS485 = 0,
			TalneZo1wCom = 1,
			TalneZo2wCom = 2,
			GfGIRCom = 3,
		};
		/// <summary>
		/// Indexed by the No argument of FillPortList; the USBIDNo values 0 to 3 line up with these
		/// four entries.
		/// </summary>
		private static String[]	USBName = {"VID_0403+PID_D18B+", "VID_0403+PID_D18A+", "VID_0403+PID_D189+", "VID_0403+PID_D188+" };
		private static SerialPort MyPort;

		public SerialCom()
		{
			if (MyPort == null)
				MyPort = new SerialPort();
			else if (MyPort.IsOpen)
				MyPort.Close();
		}

		public SerialCom(String PN, int BR, int DB, StopBits SB, Parity PR, Handshake HS)
		{
			if (MyPort == null)
				MyPort = new SerialPort();
			else if (MyPort.IsOpen)
				MyPort.Close();
			DoOpen(PN, BR, DB, SB, PR, HS);
		}

		public void DoOpen(String PN, int BR, int DB, StopBits SB, Parity PR, Handshake HS)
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
				// Both buffers are emptied right after opening so that leftover bytes are not read
				// as part of the first reply.
				MyPort.DiscardOutBuffer();
				MyPort.DiscardInBuffer();
			}
			catch (Exception)
			{
				throw;
			}
		}

		public bool IsOpen
		{ get { return ( MyPort != null  &&  MyPort.IsOpen); } }

		public bool rxReady
		{ get {return ( MyPort != null  &&  MyPort.IsOpen && MyPort.BytesToRead > 0);} }

        /// <summary>
        /// Returns the next byte, or -2 when the port is closed or nothing is buffered. The ModBus
        /// read loop stops at any negative value.
        /// </summary>
        public int GetByte	//-1=EndOfString, -2=no data to read
        {
            get
            {
                if (MyPort != null && MyPort.IsOpen)
                    if (MyPort.BytesToRead > 0)
                        return MyPort.ReadByte();
                return -2;
            }
        }

		/// <summary>
		/// Returns all port names sorted, with the port found in the registry moved to the front
		/// and LastPort moved ahead of it. Example: ports COM1, COM3 and COM5, with registry match
		/// COM5 and LastPort COM3, give COM3, COM5, COM1.
		/// </summary>
		public static String[] FillPortList(byte No, String LastPort)
		{
			List<String> sCOMPorts = new List<String>();
			String sPort = "";

            sCOMPorts.AddRange(SerialPort.GetPortNames());
			sCOMPorts.Sort ();

			RegistryKey rk = Registry.LocalMachine;
			RegistryKey rks = rk.OpenSubKey(FTDIPortKey);
			if (rks != null)
			{
				if (rks.SubKeyCount > 0)
				{
					String strUSB = USBName[No].ToLower ();	//dynamic alloc
                    String[] sNames = rks.GetSubKeyNames ();
					// Subkey names are compared case-insensitively on their prefix. If several
					// match, the port of the last one read wins.
					foreach(String sKeyName in sNames)
					{
						String sUSB = sKeyName.Substring (0, strUSB.Length).ToLower ();
						if (strUSB == sUSB)
						{
							RegistryKey rk0 = rks.OpenSubKey(sKeyName);
							RegistryKey rk1 = rk0.OpenSubKey("0000\\Device Parameters");//FTDI has SubKey for port specific data
							sPort = (String)rk1.GetValue("PortName");
							rk1.Close();
							rk0.Close ();
							}
					}
				}
				rks.Close();
			}
			{	//allow for dynamically added COM ports
				Int32 Index;
				if (sPort.Length > 0)	//preferred SerialPort. USB ties to data inside TalneZo
				{
					// BinarySearch works here only because the list was sorted above with the same
					// default comparer.
					Index = sCOMPorts.BinarySearch(sPort);
					if (Index >= 0)
					{
						sCOMPorts.RemoveAt (Index);
						sCOMPorts.Insert (0, sPort);
					}
				}
				if (LastPort != null && LastPort.Length > 0)	//previous preferred SerialPort
				{
					Index = sCOMPorts.IndexOf(LastPort);
					if (Index >= 0)
					{
						sCOMPorts.RemoveAt (Index);
						sCOMPorts.Insert (0, LastPort);
					}
				}
				String[] sTemp = new String[sCOMPorts.Count];
				sCOMPorts.CopyTo (sTemp);
				return (sTemp);
			}
		}
		public bool PortClose()
		{
			if (MyPort != null && MyPort.IsOpen)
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
			return (true);
		}

		public void SendBuffer(Byte[] tx, int Len)
		{
			// Input is discarded before writing so that bytes left from an earlier exchange are
			// not taken as the reply.
			MyPort.DiscardInBuffer();
			try {
				MyPort.Write(tx, 0, Len);
			} catch (Exception) {
				throw;
			}
		}
	}
}
