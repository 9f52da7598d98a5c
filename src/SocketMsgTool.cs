/// <summary>
/// The packet transform a TCPClientWorker and its NetManager share. Encrypt and Decrypt work in
/// place on a whole framed packet; this base sends packets as they are.
/// </summary>
public class SocketMsgTool {
    public int MsgHeadLength {
        get { return TCP_Head.Size; }
    }

    public virtual void Encrypt(ref byte[] data, int length) { }

    public virtual void Decrypt(ref byte[] data, int length) { }
}
