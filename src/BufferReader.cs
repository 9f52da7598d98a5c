using System;
using System.Buffers.Binary;

/// <summary>
/// Reads little-endian values from a byte array in the order BufferWriter wrote them, keeping the
/// read position. The array may hold more than is read.
/// </summary>
public class BufferReader {
    private readonly byte[] m_Data;
    private int m_Pos;

    public BufferReader(byte[] data) {
        m_Data = data;
    }

    public void Read(ref byte value) { value = Next(1)[0]; }
    public void Read(ref ushort value) { value = BinaryPrimitives.ReadUInt16LittleEndian(Next(2)); }
    public int ReadInt() { return BinaryPrimitives.ReadInt32LittleEndian(Next(4)); }
    public long ReadLong() { return BinaryPrimitives.ReadInt64LittleEndian(Next(8)); }

    private ReadOnlySpan<byte> Next(int size) {
        ReadOnlySpan<byte> span = new ReadOnlySpan<byte>(m_Data, m_Pos, size);
        m_Pos += size;
        return span;
    }
}
