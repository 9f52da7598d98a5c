/// <summary>
/// One received packet as NetManager hands it on: the header and the body alone.
/// </summary>
public class TCP_Buffer {
    public TCP_Head Head;
    public byte[] cbBuffer;
}
