/*
 * Keeps a local copy of every configuration block of the device and exchanges it through the
 * ModBus object, one sub-command at a time. DoTS400Command or ToDeviceStream builds a request from
 * the client address, command byte 72 and a sub-command, and serialises the matching block for
 * writes. It then sends the request and passes the reply straight to FromDeviceStream, which
 * decodes the payload back into that same block. Each finished exchange, rejection or failure is
 * reported through SampleEvent, and handlers then read the updated blocks through the DS_
 * properties or the bottle indexer. ConnectDevice hands the port to the bus, and ClosePort
 * releases it.
 */
using System;
using System.IO.Ports;
using VallaTix;
using System.IO;

namespace TS400
{
    class TS400Config
    {
      
        /// <summary>
        /// Each value is the sub-command byte written after command 72. Implicit members count up
        /// from the previous explicit one, so DSCnfRead is 3 and DSDebugCMWrite is 22; inserting a
        /// member shifts every implicit value after it.
        /// </summary>
        public enum SubComandList : byte
        {
            DSCnfWrite = 2,
            DSCnfRead,
            DSGasWrite,
            DSGasRead,
            DSAirCountWrite,
            DSAirCountRead,
            DSTimeWrite,
            DSTImeRead,
            DSWriteGasIdx,
            DSReadGasIdx,
            DSFlowWrite,
            DSFlowRead,
            DSFlushWrite,
            DSFlushRead,
            DSEMVWrite,
            DSEMVREAD,
            DSGasCountWrite,
            DSGasCountRead,
            DSDeviceDebugStart,
            DSDeviceInfoRead,
            DSDebugCMWrite,
            DSDebugRead,
            /// <summary>
            /// No member has the value 24. The explicit values from here on pin their wire codes,
            /// so they don't depend on the members above.
            /// </summary>
            DSTestResult = 25,
            DSFlagWrite,
            DSFlagRead,
            DSOpenFile = 29,
            DSReadFile = 31,
            DSCloseFile = 33,
            DSServiceWrite,//34 
            DSServiceRead,//35

            DSGasWrite2 = 40,
            DSGasRead2,

            DSGasWrite3 = 42,
            DSGasRead3,

            DSGasWrite4 = 44,
            DSGasRead4,

            /// <summary>
            /// Members from 200 upward are local names only: ToDeviceStream overwrites their byte
            /// with DSDeviceDebugStart or DSDebugCMWrite before sending, so none of these values
            /// reaches the device.
            /// </summary>
            DSDeviceDebugEnd = 200,
            DSDebugValveOn,
            DSDebugValveOFF,
            DSDebugLoader1ON,
            DSDebugLoader1OFF,
            DSDebugLoader2ON,
            DSDebugLoader2OFF,
            DSDebugLEDGreenON,
            DSDebugLEDGreenOFF,
            DSDebugLEDRedOn,
            DSDebugLEDRedOff,
            DSDebugFlowAdjust,
            DSDebugHornTest,
            DSDebugGSValveOFF,
            DSDebugGsValve1ON,
            DSDebugGsValve2ON,
            DSDebugGsValve3ON,
            DSDebugGsValve4ON,
        }

        /// <summary>
        /// Sets four gas bottle slots, indexes 0 to 3. Each slot has its own write/read sub-command
        /// pair: 4/5, 40/41, 42/43 and 44/45.
        /// </summary>
        private const int MaxGasBottle = 4;
        private VallaTix.ModBus Bus;
        private bool isConnect;        
        /// <summary>
        /// This address byte opens every request. A reply whose first byte differs is dropped
        /// without raising an event. The constructor sets it to 1.
        /// </summary>
        public byte ClientID { get; set; }
        /// <summary>
        /// These fields are local mirrors of the device blocks. ToDeviceStream serialises them,
        /// FromDeviceStream overwrites them from replies, and the DS_ properties hand out these
        /// same instances.
        /// </summary>
        private DSConfig DSCNF = new DSConfig();
        private DSFlushConfig DSFlushCNF = new DSFlushConfig();
        private DSFlowConfig DSFlowCNF = new DSFlowConfig();
        /// <summary>
        /// The air counter and the gas counter share a type but are separate instances, filled by
        /// different sub-commands.
        /// </summary>
        private DSAirGasCntConfig DSAirCount = new DSAirGasCntConfig();
        private DSAirGasCntConfig DSGasCount = new DSAirGasCntConfig();
        private DSGasBottle[] DSGasCNF = new DSGasBottle[MaxGasBottle];
        private FlagConfig DSFlagCnF = new FlagConfig();
        private ServiceConfig DSService = new ServiceConfig();
        private DSDebugInfo DSDebug = new DSDebugInfo();
        private ActDateTime DSTime = new ActDateTime();
        private DSOpenFile DSFileOpen = new DSOpenFile();
        private DSReadFile DSFileRead = new DSReadFile();
        
        /// <summary>
        /// Raised after each exchange with address, command and sub-command. Address 255 with
        /// command 0 marks a local result: sub-command 255 means a timeout and 254 means an
        /// exception.
        /// </summary>
        public event EventHandler<DvEvtArgs> SampleEvent;

        public void RXDataEvent(byte aID, byte aCM, byte aSubCm)
        {
            // Copies the delegate first, so a handler removed on another thread between the null
            // check and the call can't cause a null reference.
            EventHandler<DvEvtArgs> Evt = SampleEvent;
            if (Evt != null)
                Evt(this, new DvEvtArgs( aID, aCM, aSubCm));
        }

        

        public TS400Config()
        {
            ClientID = 1;
            isConnect = false;
            Bus = new ModBus();
            
            // Fills every slot, so the indexer, ToDeviceStream and FromDeviceStream never meet a
            // null bottle.
            for (int i = 0;i<MaxGasBottle; i++)
            {
                DSGasCNF[i] = new DSGasBottle();
            }
        }

        /// <summary>
        /// If ModBusInit throws, the flag is cleared and the same exception is passed on to the
        /// caller.
        /// </summary>
        public void ConnectDevice(string APort)
        {
            try
            {
                Bus.ModBusInit(APort);
            }
            catch (Exception)
            {
                isConnect = false;
                throw;
            }

            isConnect = true;
        }


        /// <summary>
        /// Marks the object as unconnected after closing the port. The bus object itself is kept,
        /// so a later ConnectDevice can reuse it.
        /// </summary>
        public void ClosePort()
        {
            if (Bus != null)
            {               
                Bus.MB_PortClose();
                isConnect = false;                
            }
       }

        /// <summary>
        /// These properties return the live objects, so whatever the caller changes in them is what
        /// the next write command sends.
        /// </summary>
        public DSConfig DS_Config { get { return DSCNF; } }
        public DSFlushConfig DS_Flush { get { return DSFlushCNF; } }
        public DSFlowConfig DS_Flow { get { return DSFlowCNF; } }
        public DSAirGasCntConfig DS_GasCount { get { return DSGasCount; } }
        public DSAirGasCntConfig DS_AIRCount { get { return DSAirCount; } }
        
        /// <summary>
        /// Returns null rather than throwing outside 0 to 3; for example, this[4] is null.
        /// </summary>
        public DSGasBottle this[int i]
        {
            get { if ((i < 0) ||(i >= MaxGasBottle ))
                  {
                      return null;
                  }
                  return DSGasCNF[i];
            }
        } 
       
        public FlagConfig DS_Flags { get { return DSFlagCnF; } }
        public ServiceConfig DS_Service { get { return DSService; } }
        public DSDebugInfo DS_Debug { get { return DSDebug; } }
        public ActDateTime DS_ActTime { get { return DSTime; } }
        public DSOpenFile DS_OpenFile { get { return DSFileOpen; } }
        public DSReadFile DS_ReadFile { get { return DSFileRead; } }

        /// <summary>
        /// Reads the stored date through Sek1980.DateToDateTime and formats it as a culture short
        /// date. Assigning ignores the given string and stores DateTime.Now plus one year,
        /// converted by Sek1980.DateOnly.
        /// </summary>
        public string DS_NextServDateStr { get 
            { return String.Format("{0:d}",
                                    Sek1980.DateToDateTime(DSService.NextServiceDate)); }
            set { DSService.NextServiceDate = Sek1980.DateOnly( DateTime.Now.AddYears(1));  }       
        }

        public string DS_LastServDateStr
        {
            get
            {
                return String.Format("{0:d}",
                                        Sek1980.DateToDateTime(DSService.LastSetDate));
            }
            // Ignores the assigned value and stores the current time, converted by
            // Sek1980.DateOnly.
            set { DSService.LastSetDate = Sek1980.DateOnly(DateTime.Now); }
        }

         
        public bool MB_Iswork { get { return Bus.MB_Work;} }


        /// <summary>
        /// Builds one request in the bus transmit buffer as address, command and sub-command,
        /// followed by a payload that depends on the sub-command. For command 72 it then sends the
        /// request and decodes the reply at once.
        /// </summary>
        public void ToDeviceStream(byte MsgID, byte MsgCm, SubComandList MsgSubCm)
        {
            // Truncates the transmit buffer, so the new request starts at offset 0 with nothing
            // left over from the previous message.
            Bus.TxDataClear();
            Bus.TxWriter.Write(MsgID);
            Bus.TxWriter.Write(MsgCm);
            Bus.TxWriter.Write((byte)MsgSubCm);
            // Resets the per-message timeout to 0. The file and debug-end cases raise it below, so
            // a longer value applies only to that one exchange.
            Bus.TimeOutUser = 0;
            // Only command 72 gets a payload and is sent. For any other command the three header
            // bytes stay in the buffer, and nothing is sent or read.
            if (MsgCm == 72)
            {
                switch (MsgSubCm)
                {
                    case SubComandList.DSCnfWrite:
                        DSCNF.ToStream(Bus.TxWriter);
                        break;
                    case SubComandList.DSGasWrite:
                        // Each bottle goes out under its own sub-command: DSGasWrite carries slot
                        // 0, and DSGasWrite2 to DSGasWrite4 carry slots 1 to 3.
                        DSGasCNF[0].ToStream(Bus.TxWriter);
                        break;

                    case SubComandList.DSGasWrite2:
                        DSGasCNF[1].ToStream(Bus.TxWriter);
                        break;

                    case SubComandList.DSGasWrite3:
                        DSGasCNF[2].ToStream(Bus.TxWriter);
                        break;

                    case SubComandList.DSGasWrite4:
                        DSGasCNF[3].ToStream(Bus.TxWriter);
                        break;

                    case SubComandList.DSAirCountWrite:
                        DS_AIRCount.ToStream(Bus.TxWriter);
                        break;
                    case SubComandList.DSGasCountWrite:
                        DSGasCount.ToStream(Bus.TxWriter);
                        break;
                    case SubComandList.DSTimeWrite:
                        // Stamps the PC clock just before serialising, so the device receives the
                        // time of sending.
                        DSTime.ActTime = DateTime.Now;
                        DSTime.ToStream(Bus.TxWriter);
                        break;

                    case SubComandList.DSFlushWrite:
                       DSFlushCNF.ToStream(Bus.TxWriter);
                        break;
                    case SubComandList.DSFlowWrite:
                        DSFlowCNF.ToStream(Bus.TxWriter);
                        break;
                    case SubComandList.DSDeviceDebugStart:
                        // Debug start carries a single argument byte of 1; debug end reuses the
                        // same sub-command with 0.
                        Bus.TxWriter.Write((byte)1);
                        break;
                    case SubComandList.DSFlagWrite:
                        DSFlagCnF.ToStream(Bus.TxWriter);
                        break;
                    case SubComandList.DSServiceWrite:
                        DSService.ToStream(Bus.TxWriter);
                        break;
                    case SubComandList.DSOpenFile:
                        // Clears the file read buffer before a new open, then raises the reply
                        // timeout for this exchange only.
                        DSFileRead.Clear();
                        
                        DS_OpenFile.ToStream(Bus.TxWriter);
                        Bus.TimeOutUser = 700;
                        break;
                    case SubComandList.DSReadFile:
                        Bus.TimeOutUser = 700;
                        // Clears the file buffer before each chunk request, with the same raised
                        // timeout as the open.
                        DSFileRead.Clear();
                        break;
                    case SubComandList.DSCloseFile:
                        DSFileRead.Clear();
                        break;
                    case SubComandList.DSDeviceDebugEnd:
                        // Steps back over the sub-command byte just written and replaces it. Debug
                        // end is sent as DSDeviceDebugStart with argument 0, and it gets the
                        // longest timeout of any command.
                        Bus.TxWriter.Seek(-1, System.IO.SeekOrigin.Current);
                        Bus.TxWriter.Write((byte)SubComandList.DSDeviceDebugStart);
                        Bus.TxWriter.Write((byte)0);
                        Bus.TimeOutUser = 4000;
                        break;
                    // Each debug action below overwrites its placeholder byte with DSDebugCMWrite
                    // and adds a one-byte action code. For example, valve-on is sent as address,
                    // 72, 22, 1.
                    case SubComandList.DSDebugValveOn:
                        Bus.TxWriter.Seek(-1, System.IO.SeekOrigin.Current);
                        Bus.TxWriter.Write((byte)SubComandList.DSDebugCMWrite); 
                        Bus.TxWriter.Write((byte)1);
                        break;
                    case SubComandList.DSDebugValveOFF:
                        Bus.TxWriter.Seek(-1, System.IO.SeekOrigin.Current);
                        Bus.TxWriter.Write((byte)SubComandList.DSDebugCMWrite);
                        Bus.TxWriter.Write((byte)2);
                        break;
                    case SubComandList.DSDebugLoader1ON:
                        Bus.TxWriter.Seek(-1, System.IO.SeekOrigin.Current);
                        Bus.TxWriter.Write((byte)SubComandList.DSDebugCMWrite);
                        Bus.TxWriter.Write((byte)5);
                        break;
                    case SubComandList.DSDebugLoader1OFF:
                        Bus.TxWriter.Seek(-1, System.IO.SeekOrigin.Current);
                        Bus.TxWriter.Write((byte)SubComandList.DSDebugCMWrite);
                        Bus.TxWriter.Write((byte)6);
                        break;
                    case SubComandList.DSDebugLoader2ON:
                        Bus.TxWriter.Seek(-1, System.IO.SeekOrigin.Current);
                        Bus.TxWriter.Write((byte)SubComandList.DSDebugCMWrite);
                        Bus.TxWriter.Write((byte)3);
                        break;
                    case SubComandList.DSDebugLoader2OFF:
                        Bus.TxWriter.Seek(-1, System.IO.SeekOrigin.Current);
                        Bus.TxWriter.Write((byte)SubComandList.DSDebugCMWrite);
                        Bus.TxWriter.Write((byte)4);
                        break;
                   case SubComandList.DSDebugLEDGreenON:
                        Bus.TxWriter.Seek(-1, System.IO.SeekOrigin.Current);
                        Bus.TxWriter.Write((byte)SubComandList.DSDebugCMWrite); 
                        Bus.TxWriter.Write((byte)7);
                    break;
                    case SubComandList.DSDebugLEDGreenOFF:
                        Bus.TxWriter.Seek(-1, System.IO.SeekOrigin.Current);
                        Bus.TxWriter.Write((byte)SubComandList.DSDebugCMWrite); 
                        Bus.TxWriter.Write((byte)8);
                   break;
                   case SubComandList.DSDebugLEDRedOn:
                        Bus.TxWriter.Seek(-1, System.IO.SeekOrigin.Current);
                        Bus.TxWriter.Write((byte)SubComandList.DSDebugCMWrite); 
                        Bus.TxWriter.Write((byte)9);
                    break;
                    case SubComandList.DSDebugLEDRedOff:
                        Bus.TxWriter.Seek(-1, System.IO.SeekOrigin.Current);
                        Bus.TxWriter.Write((byte)SubComandList.DSDebugCMWrite); 
                        Bus.TxWriter.Write((byte)10);
                    break;
                    case SubComandList.DSDebugFlowAdjust:
                        Bus.TxWriter.Seek(-1, System.IO.SeekOrigin.Current);
                        Bus.TxWriter.Write((byte)SubComandList.DSDebugCMWrite); 
                        Bus.TxWriter.Write((byte)14);
                    break;
                    case SubComandList.DSDebugHornTest:
                        Bus.TxWriter.Seek(-1, System.IO.SeekOrigin.Current);
                        Bus.TxWriter.Write((byte)SubComandList.DSDebugCMWrite); 
                        Bus.TxWriter.Write((byte)11);
                    break;
                    // All gas-valve actions share action code 13 and add a second byte that
                    // chooses the valve: 0 switches the valves off, and 1 to 4 switch that valve
                    // on.
                    case SubComandList.DSDebugGSValveOFF:
                        Bus.TxWriter.Seek(-1, System.IO.SeekOrigin.Current);
                        Bus.TxWriter.Write((byte)SubComandList.DSDebugCMWrite); 
                        Bus.TxWriter.Write((byte)13);
                        Bus.TxWriter.Write((byte)0);
                    break;
                    case SubComandList.DSDebugGsValve1ON:
                        Bus.TxWriter.Seek(-1, System.IO.SeekOrigin.Current);
                        Bus.TxWriter.Write((byte)SubComandList.DSDebugCMWrite);
                        Bus.TxWriter.Write((byte)13);
                        Bus.TxWriter.Write((byte)1);
                    break;
                    case SubComandList.DSDebugGsValve2ON:
                        Bus.TxWriter.Seek(-1, System.IO.SeekOrigin.Current);
                        Bus.TxWriter.Write((byte)SubComandList.DSDebugCMWrite);
                        Bus.TxWriter.Write((byte)13);
                        Bus.TxWriter.Write((byte)2);
                    break;
                    case SubComandList.DSDebugGsValve3ON:
                        Bus.TxWriter.Seek(-1, System.IO.SeekOrigin.Current);
                        Bus.TxWriter.Write((byte)SubComandList.DSDebugCMWrite);
                        Bus.TxWriter.Write((byte)13);
                        Bus.TxWriter.Write((byte)3);
                    break;
                    case SubComandList.DSDebugGsValve4ON:
                        Bus.TxWriter.Seek(-1, System.IO.SeekOrigin.Current);
                        Bus.TxWriter.Write((byte)SubComandList.DSDebugCMWrite);
                        Bus.TxWriter.Write((byte)13);
                        Bus.TxWriter.Write((byte)4);
                    break;                    
                }
                // Every request ends with a zero 16-bit value, written as two bytes, after its
                // payload.
                Bus.TxWriter.Write((UInt16)0);
                // The reply is decoded as soon as the exchange returns. FromDeviceStream checks
                // the bus timeout flag itself.
                Bus.MB_SendReceive();
                FromDeviceStream();
            }
        }

        /// <summary>
        /// Reads the reply from the start of the bus receive buffer and checks the address and
        /// command. It then decodes the payload into the block named by the sub-command and raises
        /// SampleEvent. An exception from reading past the end reaches DoTS400Command's handler.
        /// </summary>
        public void FromDeviceStream()
        {
            if (Bus.MB_TimeOut)
            {
                // Address 255 marks a local result; sub-command 255 means no reply arrived in
                // time.
                RXDataEvent(255, 0, 255);
                return;
            }


            // Rewinds the receive stream, so decoding starts at the address byte regardless of
            // where filling left the position.
            Bus.RxReader.BaseStream.Seek(0, SeekOrigin.Begin);
            byte AD;
            byte CM;
            AD = Bus.RxReader.ReadByte();
            // A reply for another address is ignored, and no event is raised.
            if (AD == ClientID)
            {                     
                CM = Bus.RxReader.ReadByte();
                // A set top bit marks a rejection; for command 72 the byte is 0xC8. The third byte
                // is passed on in the event's sub-command slot, and no payload is decoded.
                if (((CM & 0x80) != 0)) //NAck 
                {
                    byte NCM;
                    NCM = Bus.RxReader.ReadByte();                    
                    RXDataEvent(AD, CM, NCM);
                }
                else
                if (CM == 72) 
                {
                    byte SubCM;
                    SubCM = Bus.RxReader.ReadByte();
                    // The write and read replies of a block decode into the same object, so after
                    // either one the local copy holds what the device reported. Sub-commands
                    // without a case, such as DSDeviceInfoRead or DSTestResult, leave every block
                    // unchanged but still raise the event.
                    switch ((SubComandList)SubCM)
                    {
                        case SubComandList.DSCnfWrite:
                        case SubComandList.DSCnfRead:
                            DSCNF.FromStream(Bus.RxReader);
                            break;
                        case SubComandList.DSGasWrite:
                        case SubComandList.DSGasRead:                            
                            DSGasCNF[0].FromStream(Bus.RxReader);
                            break;

                       case SubComandList.DSGasWrite2:
                        case SubComandList.DSGasRead2:
                            DSGasCNF[1].FromStream(Bus.RxReader);
                            break;

                        case SubComandList.DSGasWrite3:
                        case SubComandList.DSGasRead3:
                            DSGasCNF[2].FromStream(Bus.RxReader);
                            break;

                        case SubComandList.DSGasWrite4:
                        case SubComandList.DSGasRead4:
                            DSGasCNF[3].FromStream(Bus.RxReader);
                            break;


                        case SubComandList.DSAirCountWrite:
                        case SubComandList.DSAirCountRead:
                            DSAirCount.FromStream(Bus.RxReader);
                            break;
                        case SubComandList.DSTimeWrite:
                        case SubComandList.DSTImeRead:
                            DSTime.FromStream(Bus.RxReader);
                            break;
                        case SubComandList.DSWriteGasIdx:
                        case SubComandList.DSReadGasIdx:
                            // The reply names its bottle itself. An index above 3 is clamped to
                            // the last slot, so 7 updates bottle 3 instead of going out of range.
                            byte Idx = Bus.RxReader.ReadByte();
                            if (Idx > 3) Idx = 3;
                            DSGasCNF[Idx].FromStream(Bus.RxReader);
                            break;
                        case SubComandList.DSFlowWrite:
                        case SubComandList.DSFlowRead:
                            DSFlowCNF.FromStream(Bus.RxReader);
                            break;

                        case SubComandList.DSFlushWrite:
                        case SubComandList.DSFlushRead:
                            DSFlushCNF.FromStream(Bus.RxReader);
                            break;

                        case SubComandList.DSGasCountWrite:
                        case SubComandList.DSGasCountRead:
                            DSGasCount.FromStream(Bus.RxReader);
                            break;
                        case SubComandList.DSDebugRead:
                            DSDebug.FromStream(Bus.RxReader);
                            break;
                        case SubComandList.DSFlagWrite:
                        case SubComandList.DSFlagRead:
                            DSFlagCnF.FromStream(Bus.RxReader);
                            break;
                        case SubComandList.DSServiceWrite:
                        case SubComandList.DSServiceRead:
                            DSService.FromStream(Bus.RxReader);
                            break;
                        case SubComandList.DSOpenFile:
                            if (Bus.RxReader.BaseStream.Length!=0)                            
                                DS_OpenFile.FromStream(Bus.RxReader);
                            break;
                        case SubComandList.DSReadFile:
                            if (Bus.RxReader.BaseStream.Length != 0)
                                DS_ReadFile.FromStream(Bus.RxReader); 
                            break;
                    }
                    // Raised once per decoded reply, after the block has been updated.
                    RXDataEvent(AD, CM, SubCM);

                }
            }            
        }

        /// <summary>
        /// Sends one sub-command to ClientID under command 72. Any exception from building, sending
        /// or decoding becomes an event with sub-command 254 instead of reaching the caller.
        /// </summary>
        public void DoTS400Command(SubComandList ASubCM)
        {           
            try
            {
                this.ToDeviceStream(this.ClientID, 72, ASubCM);                			    		
            }
            catch (Exception)
            {

                RXDataEvent(255, 0, 254);
            }
        }

  
    }
}
