/*
 * Holds the docking station's configuration records and reads and writes each one as a fixed
 * sequence of little-endian fields through BinaryReader and BinaryWriter. Each record class keeps
 * the raw device values in private fields. Its properties convert them to display forms such as
 * version text, padded serial numbers, dates, names and scaled counters. FromStream and ToStream
 * in one class use the same field order, and a caller must read records in the order they lie in
 * the stream. A small event-argument class carries three byte codes.
 */
using System;
using System.Text;
using VallaTix;

namespace TS400
{
    //============================================================================
    //  DvEvtArgs
    //----------------------------------------------------------------------------
    public class DvEvtArgs : EventArgs
    {
        // Konstruktor
        public DvEvtArgs(byte AID, byte ACM,byte ASubcm)
        {
            f_ID = AID;
            f_CM = ACM;
            f_SubCm = ASubcm;
        }

        byte f_ID;
        public byte ID
        {
            get { return f_ID; }
            set { f_ID = value; }
        }

        byte f_CM;
        public byte CM
        {
            get { return f_CM; }
            set { f_CM = value; }
        }

        byte f_SubCm;
        public byte SubCm
        {
            get { return f_SubCm; }
            set { f_SubCm = value; }
        }
    }

    /// <summary>
    /// Identity record. FromStream consumes 23 bytes in this order: memory version, software
    /// version, ID, serial number, production date, hardware version and a ten-byte name.
    /// </summary>
    class DSConfig
    {
        private const int DSNameLength = 10;

        /// <summary>
        /// MemVer and SVer have no setters, so ToStream writes back what FromStream last read, or
        /// zero on a new object.
        /// </summary>
        private byte f_MemVer;
        public byte MemVer
        {
            get
            {
                return this.f_MemVer;
            }
        }

        private UInt16 f_SVer;
        public UInt16 SVer
        {
            get
            {
                return this.f_SVer;
            }
        }
        /// <summary>
        /// The software version is held in hundredths, so 123 shows as 1.23 and 5 as 0.05.
        /// </summary>
        public string SVer_Str
        {
            get
            {
                return string.Format("{0:#0}.{1:00}", SVer / 100, SVer % 100);
            }
        }

        private byte f_ID;
        public byte ID
        {
            get
            {
                return this.f_ID;
            }
            set
            {
                this.f_ID = value;
            }
        }

        private uint f_Serialno;
        public uint Serialno
        {
            get
            {
                return this.f_Serialno;
            }
            set
            {
                this.f_Serialno = value;
            }
        }
        /// <summary>
        /// Shows eight digits with leading zeros, so 1234 becomes 00001234. The setter throws on
        /// text that is not a whole number within the uint range.
        /// </summary>
        public string Serialno_Str
        {
            get
            {
                return string.Format("{0:00000000}", f_Serialno);
            }
            set
            {
                f_Serialno = Convert.ToUInt32(value);
            }
        }

        /// <summary>
        /// Seconds since 1 January 1980, converted through Sek1980 for the DateTime view.
        /// </summary>
        private uint f_Prd_Date;
        public uint Prd_Date 
        {
            get { return f_Prd_Date; }
            set { f_Prd_Date = value; }
        }
        public DateTime Prd_Date_WIN
        {
            get { return VallaTix.Sek1980.ToDateTime(f_Prd_Date); }
            set { f_Prd_Date = VallaTix.Sek1980.ToSek(value); }
        }

        private byte f_HVer;
        public char HVer
        {
            get
            {
                return Convert.ToChar(f_HVer);
            }
            set
            {
                f_HVer = Convert.ToByte(value);
            }
        }

        /// <summary>
        /// Fixed ten-byte buffer in the system default ANSI code page. Its last byte is kept at
        /// zero, so a name holds at most nine bytes.
        /// </summary>
        private byte[] f_DSName = new byte[DSNameLength];
        public string DSName
        {
            get
            {
                // Forcing the terminator first keeps the scan below inside the buffer, even when
                // the stream supplied ten non-zero bytes.
                f_DSName[DSNameLength - 1] = 0;
                int i = 0;
                while (f_DSName[i] != 0)
                    i++;
                return System.Text.Encoding.Default.GetString( f_DSName, 0, i );
            }
            set
            {
                byte[] NameBytes = Encoding.Default.GetBytes(value);
                // Longer names are cut after nine encoded bytes, and shorter ones are padded with
                // zeros so no old characters remain.
                for (int i = 0; i < (DSNameLength-1); i++)
                {
                    if (i >= NameBytes.Length)
                        f_DSName[i] = 0;
                    else
                        f_DSName[i] = NameBytes[i];
                }
                f_DSName[DSNameLength - 1] = 0;
            }
        }

        public void ToStream(System.IO.BinaryWriter bWrite)
        {
            bWrite.Write(MemVer);
            bWrite.Write(SVer);
            bWrite.Write(ID);
            bWrite.Write(Serialno);
            bWrite.Write(Prd_Date);
            bWrite.Write(HVer);
            // Writes all ten bytes, terminator included, so the record length stays fixed.
            bWrite.Write(f_DSName);
        }

        public void FromStream(System.IO.BinaryReader bRead)
        {
            f_MemVer = bRead.ReadByte();
            f_SVer = bRead.ReadUInt16();
            f_ID = bRead.ReadByte();
            f_Serialno = bRead.ReadUInt32();
            f_Prd_Date = bRead.ReadUInt32();
            f_HVer = bRead.ReadByte();
            f_DSName = bRead.ReadBytes(DSNameLength);
        }
    }

    /// <summary>
    /// Six one-byte settings. The last byte stores a gas-time choice of 0, 50 or 90, shown as three
    /// mutually exclusive flags.
    /// </summary>
    class DSFlushConfig
    {
        byte f_BumpTime;
        byte f_BumpFlush;
        byte f_ZPFlush;
        byte f_CALFlush;
        byte f_Flush;
        byte f_GasTime;
        
        public byte BumpTime
        {
            get { return f_BumpTime; }
            set { f_BumpTime = value; }
        }

        public byte BumpFlush
        {
            get { return f_BumpFlush; }
            set { f_BumpFlush = value; }
        }

        public byte ZPFlush
        {
            get { return f_ZPFlush; }
            set { f_ZPFlush = value; }
        }

        public byte CALFlush
        {
            get { return f_CALFlush; }
            set { f_CALFlush = value; }
        }

        public byte Flush
        {
            get { return f_Flush; }
            set { f_Flush = value; }
        }

        /// <summary>
        /// A stored value other than 50 or 90 is reset to 0 on read, so just reading TNix can
        /// change what ToStream later writes.
        /// </summary>
        public bool TNix
        {
            get 
            {
                if (f_GasTime!=50 && f_GasTime!=90)
                    f_GasTime = 0;
                return (f_GasTime == 0);
            }
            // Setting TNix to false leaves the stored choice unchanged.
            set
            {
                if (value == true)
                    f_GasTime = 0;
            }
        }

        public bool T50
        {
            get { return (f_GasTime == 50); }
            // Clearing either flag resets the choice to 0 even when the other flag was set.
            // Setting T90 to true and then T50 to false leaves nothing selected.
            set
            {
                f_GasTime = 0;
                if (value == true)
                    f_GasTime = 50;
            }
        }

        public bool T90
        {
            get { return (f_GasTime == 90); }
            set
            {
                f_GasTime = 0;
                if (value == true)
                    f_GasTime = 90;
            }
        }

        public void ToStream(System.IO.BinaryWriter bWrite)
        {
            bWrite.Write(f_BumpTime);
            bWrite.Write(f_BumpFlush);
            bWrite.Write(f_ZPFlush);
            bWrite.Write(f_CALFlush);
            bWrite.Write(f_Flush);
            bWrite.Write(f_GasTime);
        }
        
        public void FromStream(System.IO.BinaryReader bRead)
        {
            // The exception is rethrown unchanged, and fields read before the failure keep their
            // new values.
            try
            {
                f_BumpTime = bRead.ReadByte();
                f_BumpFlush = bRead.ReadByte();
                f_ZPFlush = bRead.ReadByte();
                f_CALFlush = bRead.ReadByte();
                f_Flush = bRead.ReadByte();
                f_GasTime = bRead.ReadByte();
            }
            catch(Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Eleven-byte record: a leading byte, four 16-bit values and two single bytes.
    /// </summary>
    class DSFlowConfig
    {
        /// <summary>
        /// Holds the leading byte read by FromStream. No property exposes it, and ToStream always
        /// writes 0 in its place.
        /// </summary>
        private byte f_NIU;
        
        UInt16 f_PWMMax;
        UInt16 f_PWMStart;
        UInt16 f_desired;
        UInt16 f_FlowTimer;
        byte f_MaxDelta;
        byte f_MaxError;

        public UInt16 PWMMax
        {
            get { return f_PWMMax; }
            set { f_PWMMax = value; }
        }

        public UInt16 PWMStart
        {
            get { return f_PWMStart; }
            set { f_PWMStart = value; }
        }

        public UInt16 desired
        {
            get { return f_desired; }
            set { f_desired = value; }
        }

        public UInt16 FlowTimer
        {
            get { return f_FlowTimer; }
            set { f_FlowTimer = value; }
        }

        public byte MaxDelta
        {
            get { return f_MaxDelta; }
            set { f_MaxDelta = value; }
        }

        public byte MaxError
        {
            get { return f_MaxError; }
            set { f_MaxError = value; }
        }

        public void ToStream(System.IO.BinaryWriter bWrite)
        {
            
            f_NIU = 0;
            bWrite.Write(f_NIU);
            bWrite.Write(f_PWMMax);
            bWrite.Write(f_PWMStart);
            bWrite.Write(f_desired);
            bWrite.Write(f_FlowTimer);
            bWrite.Write(f_MaxDelta);
            bWrite.Write(f_MaxError);
        }

        public void FromStream(System.IO.BinaryReader bRead)
        {
            f_NIU = bRead.ReadByte();
            f_PWMMax = bRead.ReadUInt16();
            f_PWMStart = bRead.ReadUInt16();
            f_desired = bRead.ReadUInt16();
            f_FlowTimer = bRead.ReadUInt16();
            f_MaxDelta = bRead.ReadByte();
            f_MaxError = bRead.ReadByte();
        }
    }

    /// <summary>
    /// Fourteen-byte record: two single bytes followed by three 32-bit counters.
    /// </summary>
    class DSAirGasCntConfig
    {
        byte f_HoseLengthAIR;
        byte f_FilterState;
        uint f_LiveTime;
        uint f_count;
        uint f_warning;
        
        public byte HoseLengthAir
        {
            get { return f_HoseLengthAIR; }
            // Zero is raised to 1 here, but FromStream stores the raw byte and can leave 0.
            set
            {
                f_HoseLengthAIR = value;
                if(f_HoseLengthAIR<1)
                    f_HoseLengthAIR = 1;
            }
        }

        public byte FilterState
        {
            get { return f_FilterState; }
            set { f_FilterState = value; }
        }

        /// <summary>
        /// The three counters are stored 60 times finer than they are shown. A stored 3725 reads as
        /// 62 with the remainder lost, and setting 62 stores 3720.
        /// </summary>
        public UInt16 LiveTime
        {
            get { return (UInt16)(f_LiveTime/60); }
            set { f_LiveTime = (UInt32)(value*60); }
        }

        public UInt16 Count
        {
            get { return (UInt16)(f_count / 60); }
            set { f_count = (UInt32)(value * 60); }
        }

        public UInt16 Warning
        {
            get { return (UInt16)(f_warning / 60); }
            set { f_warning = (UInt32)(value * 60); }
        }

        public void ToStream(System.IO.BinaryWriter bWrite)
        {
            bWrite.Write(f_HoseLengthAIR);
            bWrite.Write(f_FilterState);
            bWrite.Write(f_LiveTime);
            bWrite.Write(f_count);
            bWrite.Write(f_warning);
        }

        public void FromStream(System.IO.BinaryReader bRead)
        {
            f_HoseLengthAIR = bRead.ReadByte();
            f_FilterState = bRead.ReadByte();
            f_LiveTime = bRead.ReadUInt32();
            f_count = bRead.ReadUInt32();
            f_warning = bRead.ReadUInt32();
        }
    }

}
