/*
 * Two-field command id (main, sub) that is serialized into and out of the packet head.
 */
using System;
using System.Runtime.InteropServices;
//命令码
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 1)]
	public class TCP_Command
	{
	    //主命令码
	    public UInt16 main_id = 0;

	    //子命令码
	    public UInt16 sub_id = 0;

	    public static int Size
	    {
	        // Marshal.SizeOf on two UInt16 fields with Pack = 1 gives 4 bytes.
	        get { return Marshal.SizeOf(typeof (TCP_Command)); }
	    }

        public void Pack(ref BufferWriter writer)
        {
            // Main id is written before sub id, and UnPack reads them in that same order.
            writer.Write(main_id);
            writer.Write(sub_id);
        }

        public void UnPack(ref BufferReader reader)
        {
            reader.Read(ref main_id);
            reader.Read(ref sub_id);
        }

	}
