/*
 * Packet head made of TCP_Info followed by TCP_Command; its Size is the sum of both parts.
 */
using System.Runtime.InteropServices;

//包头结构
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 1)]
	public class TCP_Head
	{
	    //包信息
	    public TCP_Info TCPInfo = new TCP_Info();

	    //包命令码
	    public TCP_Command CommandInfo = new TCP_Command();

	    public static int Size
	    {
	        get { return TCP_Info.Size + TCP_Command.Size; }
	    }

	    public byte[] Pack()
	    {
	        BufferWriter writer = new BufferWriter(Size);
            // Info is packed first and command second; UnPack must read in this order to match the
            // byte layout.
            TCPInfo.Pack(ref writer);
            CommandInfo.Pack(ref writer);
	        // NetManager copies only Size bytes from this buffer into the packet.
	        return writer.GetBuffer();
	    }

	    public void UnPack(byte[] data)
	    {
	        BufferReader reader = new BufferReader(data);
            TCPInfo.UnPack(ref reader);
            CommandInfo.UnPack(ref reader);
	    }
	}
