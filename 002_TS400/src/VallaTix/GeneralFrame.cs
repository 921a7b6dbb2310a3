/*
 * Holds a pair of in-memory buffers for one serial frame. Incoming bytes are appended one at a
 * time and read back through RxReader, while outgoing frames are composed through TxWriter. Both
 * sides use Encoding.Default for strings. Clearing a side restarts it at offset 0 for the next
 * frame.
 */
using System;
using System.Text;
using System.IO;

namespace VallaTix
{
    public class GeneralFrame
    {
        /// <summary>
        /// Limits how many bytes the receive buffer keeps and sets the initial capacity of both
        /// streams. It defaults to 512 unless the constructor is given another value.
        /// </summary>
        int MaxFrameSize = 512;
        /// <summary>
        /// Counts every byte passed to ByteToBuffer, including bytes dropped past MaxFrameSize.
        /// Only InitFrame resets it; RxDataClear does not.
        /// </summary>
        int RXByteCount = 0;
        UInt16 RXIndex;
        MemoryStream fReadDataStream;
        MemoryStream fWriteDataStream;
        BinaryWriter fTxWriter;
        BinaryReader fRxReader;



        private void InitFrame()
        {            
            RXByteCount = 0;
            RXIndex = 0;
            fReadDataStream = new MemoryStream(MaxFrameSize);
            fReadDataStream.Seek(0, SeekOrigin.Begin);
            fReadDataStream.SetLength(0);
            fRxReader = new BinaryReader(fReadDataStream, Encoding.Default);

            fWriteDataStream = new MemoryStream(MaxFrameSize);
            fWriteDataStream.Seek(0, SeekOrigin.Begin);
            fWriteDataStream.SetLength(0);
            fTxWriter = new BinaryWriter(fWriteDataStream, Encoding.Default);
       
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

       

        

        /// <summary>
        /// Bytes beyond MaxFrameSize are discarded but still counted: 600 incoming bytes leave 512
        /// in the buffer and RXCounter at 600. The count stops at int.MaxValue instead of wrapping.
        /// </summary>
        public virtual void ByteToBuffer(byte b)
        {

            if (RXIndex < MaxFrameSize)
            {                
                fReadDataStream.WriteByte(b);
                RXIndex++;
            }

            if (RXByteCount < int.MaxValue)
            {
                RXByteCount++;
            }
            
        }

        /// <summary>
        /// Empties the receive buffer and restarts filling at offset 0, while RXCounter keeps its
        /// value.
        /// </summary>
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

        public BinaryWriter TxWriter
        {
            get { return fTxWriter; }
        }

        public MemoryStream WriteDataStream
        {
            get { return fWriteDataStream;  }
        }

        public MemoryStream ReadDataStream
        {
            get { return fReadDataStream; }
        }    

 
        public BinaryReader RxReader
        {
            get { return fRxReader; }
        }

        public int RXCounter
        {
            get { return RXByteCount; }
        }
    }
}
