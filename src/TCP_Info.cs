using System.Runtime.InteropServices;

//包信息: the first bytes of every packet, readable before the rest is decrypted
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 1)]
public class TCP_Info {
    public byte cbDataKind = 0;
    // A check code of the bytes after this info, set by MahjongSocketMsgTool.Encrypt.
    public byte cbCheckCode = 0;
    // Header plus body on the wire; NetManager.Dispatch sets it to the body length once received.
    public ushort wPacketSize = 0;

    public static int Size {
        // Two bytes and a UInt16 with Pack = 1: 4 bytes, what Pack writes.
        get { return Marshal.SizeOf(typeof(TCP_Info)); }
    }

    public byte[] Pack() {
        BufferWriter writer = new BufferWriter(Size);
        Pack(ref writer);
        return writer.GetBuffer();
    }

    public void Pack(ref BufferWriter writer) {
        writer.Write(cbDataKind);
        writer.Write(cbCheckCode);
        writer.Write(wPacketSize);
    }

    public void UnPack(byte[] data) {
        BufferReader reader = new BufferReader(data);
        UnPack(ref reader);
    }

    public void UnPack(ref BufferReader reader) {
        reader.Read(ref cbDataKind);
        reader.Read(ref cbCheckCode);
        reader.Read(ref wPacketSize);
    }
}
