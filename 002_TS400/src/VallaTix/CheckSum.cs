/*
 * Modbus CRC-16: reflected polynomial 0xA001, start value 0xFFFF, sent low byte first. Run over a
 * whole answer, its two CRC bytes included, the running sum comes to 0.
 */
using System;

namespace VallaTix
{
    internal class CheckSum
    {
        // Folds one byte into a running CRC
        public static UInt16 SumCRC16(byte b, UInt16 crc)
        {
            crc ^= b;
            for (int i = 0; i < 8; i++)
            {
                if ((crc & 0x0001) != 0)
                    crc = (UInt16)((crc >> 1) ^ 0xA001);
                else
                    crc = (UInt16)(crc >> 1);
            }
            return crc;
        }

        // CRC of the first Len bytes of Buffer
        public static UInt16 CRC16MB(byte[] Buffer, UInt16 Len)
        {
            UInt16 crc = 0xFFFF;
            for (int i = 0; i < Len; i++)
                crc = SumCRC16(Buffer[i], crc);
            return crc;
        }
    }
}
