using System;
using System.Linq;
using System.Text;
using System.IO;

namespace VallaTix
{
    // *******************************************************************************
    // * object GeneralFrame
    // * *****************************************************************************
    /// <summary>
    /// Communication port independent driver
    /// ported from internal C-Language driver
    /// </summary>
    public class GeneralFrame
    {
        /// <summary>
        /// input data stream for lib usage, no data encapsulation
        /// </summary>
        private MemoryStream fReadDataStream;
        /// <summary>
        /// output buffer with no interference to the userconfiguration
        /// </summary>
        private MemoryStream fWriteDataStream;

        private BinaryWriter fTxWriter;
        private BinaryReader fRxReader;

        #region Usage in ModBus for data aquisition
        private int RXByteCount = 0; // number of data read
        private ushort RXIndex = 0;  // RX Buffer designator


        #endregion

        private int MaxFrameSize = 512;

        private void InitFrame()
        {
            RXByteCount = 0;
            RXIndex = 0;

            fReadDataStream = new MemoryStream(MaxFrameSize);
            fReadDataStream.Seek(0, System.IO.SeekOrigin.Begin);
            fReadDataStream.SetLength(0);
            fRxReader = new System.IO.BinaryReader(fReadDataStream, System.Text.Encoding.Default);


            fWriteDataStream = new MemoryStream(MaxFrameSize);
            fWriteDataStream.Seek(0, System.IO.SeekOrigin.Begin);
            fWriteDataStream.SetLength(0);
            fTxWriter = new System.IO.BinaryWriter(fWriteDataStream, System.Text.Encoding.Default);




        }

        public GeneralFrame(int MaxFrameSize)
        {
            this.MaxFrameSize = MaxFrameSize;
            InitFrame();
        }

        public GeneralFrame()
        {

            InitFrame();
        }

        ~GeneralFrame()
        {
            fRxReader.Dispose();
            fTxWriter.Dispose();
        }

        #region public procedures

        /// <summary>
        /// Copy asynchronous data to internal buffer
        /// </summary>
        /// <param name="b"></param>
        public virtual void ByteToBuffer(byte b)
        {

            if (RXIndex < MaxFrameSize)
            {
                fReadDataStream.WriteByte(b);
                RXIndex++;
            }

            if (RXByteCount < Int32.MaxValue)
            {
                RXByteCount++;
            }

         }

        public virtual void RxDataClear()
        {
            RXIndex = 0;
            fReadDataStream.Seek(0, SeekOrigin.Begin);

            fReadDataStream.SetLength(0);
        }

        public virtual void TxDataClear()
        {
            fTxWriter.BaseStream.Seek(0, SeekOrigin.Begin);
            fTxWriter.BaseStream.SetLength(0);
        }
        #endregion

        #region public properies

        /// <summary>
        /// Interface to send binary data stream 
        /// </summary>
        public BinaryWriter TxWriter
        {
            get { return fTxWriter; }
        }

        public MemoryStream WriteDataStream
        {
            get { return fWriteDataStream; }
        }

        public MemoryStream ReadDataStream
        {
            get { return fReadDataStream; }
        }

        /// <summary>
        /// Interface to read received data stream
        /// </summary>
        public BinaryReader RxReader
        {
            get { return fRxReader; }
        }

        public int RXCounter
        {
            get { return RXByteCount; }
        }

        #endregion
    }
}
