using System;
using System.Buffers.Binary;

/// <summary>
/// Writes values little-endian into a byte array of fixed capacity, keeping the write position.
/// </summary>
public class BufferWriter {
    private readonly byte[] m_Buffer;
    private int m_Pos;

    public BufferWriter(int capacity) {
        m_Buffer = new byte[capacity];
    }

    public void Write(byte value) { Next(1)[0] = value; }
    public void Write(ushort value) { BinaryPrimitives.WriteUInt16LittleEndian(Next(2), value); }
    public void Write(int value) { BinaryPrimitives.WriteInt32LittleEndian(Next(4), value); }
    public void Write(long value) { BinaryPrimitives.WriteInt64LittleEndian(Next(8), value); }

    /// <summary>The whole backing array, which may be longer than what was written.</summary>
    public byte[] GetBuffer() { return m_Buffer; }

    public int GetUsedSize() { return m_Pos; }

    private Span<byte> Next(int size) {
        Span<byte> span = new Span<byte>(m_Buffer, m_Pos, size);
        m_Pos += size;
        return span;
    }
}
