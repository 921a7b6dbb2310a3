using System;
using System.IO;
using VallaTix;

namespace TS400
{
	/** gas and EMF */
	class DSGASComponent
	{

		private byte f_GasTyp = 0;
		private byte f_GasUnit = 0;
		private sbyte f_pot = 0;
		private short f_value = 0;
		private byte f_GasFlags = 7;
		GasList gaslist = new GasList();

		public byte GasTyp
		{
			get { return f_GasTyp; }
			set
			{
				f_GasTyp = value;
				if (f_GasTyp == 0)
				{
					f_GasUnit = 0;
					f_pot = 0;
					f_value = 0;
					f_GasFlags = 7;
				}
			}
		}

		public int GasListIDX
		{
			get { return gaslist.GetGasListIDX(GasTyp); }
			set { GasTyp = gaslist[value].TalneZoGasno; }
		}

		public byte GasUnit
		{
			get { return f_GasUnit; }
			set
			{
				f_GasUnit = value;
				if (f_GasUnit == 0) GasTyp= 0;
			}
		}
		public sbyte GasPot
		{
			get { return f_pot; }
			set { f_pot = value; }
		}
		public short GasValue
		{
			get { return f_value; }
			set { f_value = value; }
		}
		public string GasValueStr
		{
			get
			{
				VallaTix.ValPot.IntVal = f_value;
				VallaTix.ValPot.pot = f_pot;
				return VallaTix.ValPot.StrOrg;
			}
		}
		public byte GasFlags
		{
			get { return f_GasFlags; }
			set { f_GasFlags= value; }
		}
		public bool GasBump
		{
			get
			{
				if ((GasTyp == 0) | (GasUnit == 0)) return false;
				return ((f_GasFlags & 0x01) != 0x01);
			}
			set
			{
				f_GasFlags |= 0x01;
				if (value) f_GasFlags &= 0xfe;
			}
		}
		public bool GasCal
		{
			get
			{
				if ((GasTyp == 0) | (GasUnit == 0)) return false;
				return ((f_GasFlags & 0x02) != 0x02);
			}
			set
			{
				f_GasFlags |= 0x02;
				if (value) f_GasFlags &= 0xFD;
			}
		}
		public bool GasZpt
		{
			get
			{
				if ((GasTyp == 0) | (GasUnit == 0)) return false;
				return ((f_GasFlags & 0x04) != 0x04);
			}
			set
			{
				f_GasFlags |= 0x04;
				if (value) f_GasFlags &= 0xfb;
			}
		}

			public void ToStream(BinaryWriter bWrite)
			{
			bWrite.Write(f_GasTyp);

			bWrite.Write(f_GasUnit);
			bWrite.Write(f_pot);
			bWrite.Write(f_value);
			bWrite.Write(f_GasFlags);
		}

		public void FromStream(BinaryReader bRead)
		{
			f_GasTyp = bRead.ReadByte();
			f_GasUnit = bRead.ReadByte();
			f_pot = bRead.ReadSByte();
			f_value = bRead.ReadInt16();
			f_GasFlags = bRead.ReadByte();
		}
	}


	/** the bottle description */
	class DSGasBottle
	{
		private const int MaxGasIdLength = 10;
		private byte[] f_GasID = new byte[MaxGasIdLength];
		public const int MaxGasDef = 6;
		private DSGASComponent[] DSGAS = new DSGASComponent[MaxGasDef];
		private byte f_BottleHoseLength = 2;
		private byte f_GasCount = 0;
		private byte f_Flags = 0;
		private byte f_NIU1 = 0;

		public DSGasBottle()
		{
            for (int i = 0; i < MaxGasDef; i++) DSGAS[i] = new DSGASComponent();
		}

		public string GasIdStr
		{
			get
			{
				f_GasID[MaxGasIdLength - 1] = 0;
				int i;
				for (i = 0; f_GasID[i] != 0; i++) { }
				return System.Text.Encoding.Default.GetString(f_GasID, 0, i);
			}
			set
			{
				byte[] temp = System.Text.Encoding.Default.GetBytes(value);
				for (int i = 0; i < (MaxGasIdLength - 1); i++)
				{
					if (i < temp.Length) f_GasID[i] = temp[i];
					else f_GasID[i] = 0;
				}
				f_GasID[MaxGasIdLength - 1] = 0;
			}
		}
		public int BottleHoseLength
		{
			get { return f_BottleHoseLength; }
			set { f_BottleHoseLength = (byte)value; }
		}
		public int GasCount
		{
			get { return f_GasCount; }
			set
			{
				if (value == 0) ClearBottle();
				f_GasCount = (byte)value;
			}
		}

		public DSGASComponent this[int i]
		{
			get
			{
				if ((i >= 0) && (i < MaxGasDef)) return DSGAS[i];
				return null;
			}
		}
		public void ClearBottle()
		{
			for (int i = 0; i < MaxGasDef; i++) DSGAS[i].GasTyp = 0;
			f_BottleHoseLength = 2;
			f_GasCount = 0;
			f_Flags = 0;
			f_NIU1 = 0;
			GasIdStr = "-default-";
		}
		public bool PreSwitch
		{
			get { return ((f_Flags & 0x01) == 0x01); }
			set
			{
				f_Flags &= 0xfe;
				if (value) f_Flags |= 0x01;
			}
		}

		public void ToStream(BinaryWriter bWrite)
		{
			bWrite.Write(f_GasID);
			bWrite.Write(f_BottleHoseLength);
			bWrite.Write(f_GasCount);
			bWrite.Write(f_Flags);
			bWrite.Write(f_NIU1);
			for (int i = 0; i < MaxGasDef; i++) DSGAS[i].ToStream(bWrite);
		}
		public void FromStream(BinaryReader bRead)
		{
			f_GasID = bRead.ReadBytes(MaxGasIdLength);
			f_BottleHoseLength = bRead.ReadByte();
			f_GasCount = bRead.ReadByte();
			f_Flags = bRead.ReadByte();
			f_NIU1 = bRead.ReadByte();
			for (int i = 0; i < MaxGasDef; i++) DSGAS[i].FromStream(bRead);
		}
	}

	/** the DC-flags */
	class FlagConfig
	{
		private byte[] f_Flags = new byte[3];
		private byte f_TimeFlag = 0;

        private ushort f_deltaBumpDay = 0;
        private ushort f_deltaCalDay = 0;
        public bool ActivateBumpAlarm
		{
			get { return ((f_TimeFlag & 0x01) == 0x01); }
			set
			{
				f_TimeFlag &= 0xfe;
				if (value) f_TimeFlag |= 0x01;
			}
		}
		public bool BumpAlarmOff
		{
			get { return ((f_TimeFlag & 0x02) == 0x02); }
			set
			{
				f_TimeFlag &= 0xfD;
				if (value) f_TimeFlag |= 0x02;
			}
		}


		public bool CalwithDayCode
		{
			get { return ((f_Flags[0] & 0x01) == 0x01); }
			set
			{
				f_Flags[0] &= 0xfe;
				if (value) f_Flags[0] |= 0x01;
			}
		}
		public bool ClearServiceState
		{
			get { return ((f_Flags[0] & 0x02) == 0x02); }
			set
			{
				f_Flags[0] &= 0xfd;
				if (value) f_Flags[0] |= 0x02;

			}
		}
		public bool OnlyZpt
		{
			get { return ((f_Flags[0] & 0x08) == 0x08); }
			set
			{
				f_Flags[0] &= 0xF7;
				if (value) f_Flags[0] |= 0x08;

			}
		}
		public bool TimeToDevice
		{
			get { return ((f_Flags[0] & 0x10) == 0x10); }
			set
			{
				f_Flags[0] &= 0xef;
				if (value) f_Flags[0] |= 0x10;

			}
		}
		public bool TurnOffDevice
		{
			get { return ((f_Flags[0] & 0x20) == 0x20); }
			set
			{
				f_Flags[0] &= 0xdf;
				if (value) f_Flags[0] |= 0x20;

			}
		}


        public bool TestwithoutSD
        {
            get { return ((f_Flags[2] & 0x01) == 0x01); }
            set
            {
                f_Flags[2] &= 0xFE;
                if (value) f_Flags[2] |= 0x01;
            }
        }

		public ushort DeltaBumpDays
		{
			get { return f_deltaBumpDay; }
			set { f_deltaBumpDay = value; }
		}
		public ushort DeltaCalDays
		{
			get { return f_deltaCalDay; }
			set { f_deltaCalDay = value; }
		}

        public void ToStream(BinaryWriter bWrite)
        {
            bWrite.Write(f_TimeFlag);
            bWrite.Write(f_deltaBumpDay);
            bWrite.Write(f_deltaCalDay);
            bWrite.Write(f_Flags);
        }
        public void FromStream(BinaryReader bRead)
        {
            f_TimeFlag = bRead.ReadByte();
            f_deltaBumpDay = bRead.ReadUInt16();
            f_deltaCalDay = bRead.ReadUInt16();
            f_Flags = bRead.ReadBytes(3);
        }
    }


	/** Service config for calc today, for device out of switch or charger */
	class ServiceConfig
	{
		private const byte MaxDaysToStop = 200;
		private byte f_DaysToStop;
		private ushort f_NextServiceDate;
		private ushort f_LastSetDate;

		public ushort NextServiceDate
		{
			get { return f_NextServiceDate; }
			set { f_NextServiceDate = value; }
		}
		public DateTime NextServiceDateWin
		{
			get { return Sek1980.DateToDateTime(f_NextServiceDate); }
			set { f_NextServiceDate = Sek1980.DateOnly(value); }
		}
		public ushort LastSetDate
		{
			get { return f_LastSetDate; }
			set { f_LastSetDate= value; }
		}
		public DateTime LastSetDateWin
		{
			get { return Sek1980.DateToDateTime(f_LastSetDate); }
			set { f_LastSetDate = Sek1980.DateOnly(value); }
		}

		public byte DaysToStop
		{
			get { return f_DaysToStop; }
			set { f_DaysToStop = value; if (f_DaysToStop > MaxDaysToStop) f_DaysToStop = MaxDaysToStop; }
		}


		/// <summary>
		/// the service state of device.
		/// </summary>
		/// 0 = ok
		/// 1 = next service date reached
		/// 2 = days to stop after the next service date passed
		public int ServiceState
		{
			get
			{
				int ret = 0;
				if (f_DaysToStop != 0)
				{
					DateTime nsd = Sek1980.DateToDateTime(f_NextServiceDate);
					DateTime now = DateTime.Now;
					if (now >= nsd)
					{
						ret = 1;
						if (now >= nsd.AddDays(f_DaysToStop)) ret = 2;
					}
				}
				return ret;
			}
		}

		public void ToStream(BinaryWriter bWrite)
		{
			bWrite.Write(f_DaysToStop);
			bWrite.Write(f_NextServiceDate);
			bWrite.Write(f_LastSetDate);
		}
		public void FromStream(BinaryReader bRead)
		{
			f_DaysToStop = bRead.ReadByte();
			f_NextServiceDate = bRead.ReadUInt16();
			f_LastSetDate = bRead.ReadUInt16();
		}

	}

	/** date and time long integer in seconds */
	class ActDateTime
	{
		private uint f_Time;

		public void ToStream(BinaryWriter bWrite)
		{
			bWrite.Write(f_Time);
		}
		public void FromStream(BinaryReader bRead)
		{
			f_Time = bRead.ReadUInt32();
		}
		public DateTime ActTime
		{
			get { return Sek1980.ToDateTime(f_Time); }
			set { f_Time = Sek1980.ToSek(value); }
		}
	}

	/** a small area in TS400 for debug and fault outputs. */
	class DSDebugInfo
	{
		private byte f_Valve;
		private byte f_Charge400;
		private byte f_ChargePump;
		private byte f_D13Green;
		private byte f_D13Red;
		private byte f_Pump;
		private byte f_OptSen;
		private byte f_PreSen;
		private short f_MicVal;
		private short f_Pre1Val;
		private short f_Pre2Val;
		private short f_UBVal;
		private byte f_SDFlags;
		private uint f_SDSectors;
		private byte f_GsLaststate;
        private byte f_DSLastReset;

		private short f_FlowState;
		private short f_FlowValue;
		private short f_FlowErrors;
		private short f_FlowPWM;

		public void FromStream(BinaryReader bRead)
		{
			f_Valve = bRead.ReadByte();
			f_Charge400 = bRead.ReadByte();
			f_ChargePump = bRead.ReadByte();
			f_D13Green = bRead.ReadByte();
			f_D13Red = bRead.ReadByte();
			f_Pump = bRead.ReadByte();
			f_OptSen = bRead.ReadByte();
			f_PreSen = bRead.ReadByte();
			f_MicVal = bRead.ReadInt16();
			f_Pre1Val = bRead.ReadInt16();
			f_Pre2Val = bRead.ReadInt16();
			f_UBVal = bRead.ReadInt16();
			f_SDFlags = bRead.ReadByte();
			f_SDSectors = bRead.ReadUInt32();

			f_FlowState = bRead.ReadInt16();
			f_FlowValue = bRead.ReadInt16();
			f_FlowErrors = bRead.ReadInt16();
			f_FlowPWM = bRead.ReadInt16();
            if (bRead.BaseStream.Length > 34)
            {
                f_GsLaststate = bRead.ReadByte();
                f_DSLastReset = bRead.ReadByte();
            }
            else {
                f_GsLaststate = 0;
                f_DSLastReset = 0;
            }
		}

		public bool ValveState { get { return (f_Valve != 0); } }

		public bool Charge400State { get { return (f_Charge400 != 0); } }

		public bool ChargePumpState { get { return (f_ChargePump != 0); } }

		public bool ChargeState { get { return (Charge400State | ChargePumpState); } }

		public bool D13Green { get { return (f_D13Green != 0); } }

		public bool D13Red { get { return (f_D13Red != 0); } }

		public bool Pump { get { return (f_Pump != 0); } }

		public bool OptSen { get { return (f_OptSen != 0); } }

		public bool PresureSen { get { return (f_PreSen != 0); } }

		public short MicValue { get { return (f_MicVal); } }

		public short PREVal2wire { get { return (f_Pre2Val); } }

		public short PREVal1wire { get { return (f_Pre1Val); } }

		public short UBValue { get { return (f_UBVal); } }

		public bool SDDetect { get { return ((f_SDFlags & 0x80) != 0x80); } }
		public bool SDWriteProtect { get { return (((f_SDFlags & 0x40) == 0x40) & SDDetect); } }
		public bool SDCRC7 { get { return (((f_SDFlags & 0x20) != 0x20) & SDDetect); } }
		public bool SDFAT32 { get { return (((f_SDFlags & 0x10) == 0x10) & SDDetect); } }
		public bool SDFAT16 { get { return (((f_SDFlags & 0x08) == 0x08) & SDDetect); } }
		public bool SDFAT12 { get { return (((f_SDFlags & 0x04) == 0x04) & SDDetect); } }
		public uint SDSectors { get { if (SDDetect) return f_SDSectors; return 0; } }

		public string FlowState
		{
			get
			{
				switch (f_FlowState)
				{
					case 0: return "OFF";
					case 1: return "ON";
					case 2: return "ERROR";
					case 3: return "INIT";
					default: return " ";
				}
			}
		}
		public short FlowValue
		{
			get { return f_FlowValue; }
		}
		public short FlowErrors
		{
			get { return f_FlowErrors; }
		}
		public short FlowPWM
		{
			get { return f_FlowPWM; }
		}
		public byte GSLastState
		{
			get { return f_GsLaststate; }
		}

		public byte DSLastReset
		{
			get { return f_DSLastReset; }
		}
	}


	/** data structure to open an SD card file for read */
	class DSOpenFile
	{
		private const int MaxFileNameLen = 15 - 1;
		private byte[] fFN_Buffer = new byte[MaxFileNameLen];
		private byte fstate = 0;

		public string Filename
		{
			get
			{
				fFN_Buffer[MaxFileNameLen - 1] = 0;
				int i;
				for (i = 0; fFN_Buffer[i] != 0; i++) { }
				return System.Text.Encoding.Default.GetString(fFN_Buffer, 0, i);
			}
			set
			{
				byte[] temp = System.Text.Encoding.Default.GetBytes(value);
				for (int i = 0; i < (MaxFileNameLen - 1); i++)
				{
					if (i < temp.Length) fFN_Buffer[i] = temp[i];
					else fFN_Buffer[i] = 0;
				}
				fFN_Buffer[MaxFileNameLen - 1] = 0;
				fstate = 2;
			}
		}
		public byte FileOpenState
		{
			get { return fstate; }
		}

		public void ToStream(BinaryWriter bWrite)
		{
			bWrite.Write(fFN_Buffer);
			fstate = 2;
		}
		public void FromStream(BinaryReader bRead)
		{
			fstate = bRead.ReadByte();
		}

	}

	/** data structure to read a block of file data */
	class DSReadFile
	{
		private const byte MaxDataLen = 8*16;

		private byte fState = 0;
		private uint fFileSize=0;
		private uint fFilePos=0;
		private byte fDLC=0;
		private byte[] fData = null;

		public byte FileState
		{
            get { return fState; }
			set { fState= value; }
		}
		public byte[] Data
		{
			get { return fData; }
		}
		public uint FileSize
		{
			get { return fFileSize; }
		}
		public uint FilePos
		{
			get { return fFilePos; }
		}
		public byte DLC
		{
			get { return fDLC; }
		}

		public void FromStream(BinaryReader bRead)
		{
			fState = bRead.ReadByte();
			if (fState == 0)
			{
				fFilePos = 0;
				fFileSize = 0;
				return;
			}
			if ((fState == 1) | (fState == 3)) {
				fFileSize = bRead.ReadUInt32();
				fFilePos = bRead.ReadUInt32();
				fDLC = bRead.ReadByte();
				fData = bRead.ReadBytes(fDLC);
			}
		}

		public void Clear()
		{
			fFileSize = 0;
			fFilePos = 0;
			fDLC = 0;
			FileState = 2;
			fData = null;
		}

	}
}
