/*
 * Ping message body holding a client timestamp and a server time, which Pack and UnPack write and
 * read in the same field order.
 */
using System.Runtime.InteropServices;

//保持连接
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 1)]
public class CMD_KN_PING
{
    /// <summary>
    /// Holds a DateTime.ToBinary value; NetManager reads it back from the reply to measure
    /// round-trip time.
    /// </summary>
    public long dwClientTime = 0;
    public int dwServerTime = 0;

    public BufferWriter Pack()
    {
        BufferWriter writer=new BufferWriter(64);
        writer.Write(dwClientTime);
        writer.Write(dwServerTime);
        return writer;
    }

    public void UnPack(byte[] bytes)
    {
        BufferReader reader=new BufferReader(bytes);
        dwClientTime = reader.ReadLong();
        dwServerTime = reader.ReadInt();
    }
}
