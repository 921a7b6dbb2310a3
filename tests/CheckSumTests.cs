/*
 * Checks the Modbus CRC-16 helpers: CRC16MB against a frame with a known signature, and SumCRC16
 * run byte by byte over an answer with its CRC appended low byte first, which must close at zero
 * and stops doing so once one bit changes.
 */
extern alias ts;
using ts::VallaTix;
using Xunit;

public class CheckSumTests
{
    [Fact]
    public void CrcOfAKnownModbusFrame()
    {
        // Read 10 holding registers from address 1: the frame is signed C5 CD.
        byte[] frame = { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A, 0, 0 };
        Assert.Equal(0xCDC5, CheckSum.CRC16MB(frame, 6));
    }

    [Fact]
    public void AnAnswerIsWholeWhenItsRunningCrcClosesAtZero()
    {
        byte[] answer = { 0x01, 0x48, 0x03, 0x01, 0x65, 0x01, 0, 0 };
        ushort crc = CheckSum.CRC16MB(answer, 6);
        answer[6] = (byte)crc;
        answer[7] = (byte)(crc >> 8);
        Assert.Equal(0, Run(answer));
        answer[4] ^= 0x10;
        Assert.NotEqual(0, Run(answer));
    }

    static ushort Run(byte[] bytes)
    {
        ushort crc = 0xFFFF;
        foreach (byte b in bytes)
            crc = CheckSum.SumCRC16(b, crc);
        return crc;
    }
}
