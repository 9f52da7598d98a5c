using System.IO;

/// <summary>
/// The game's transform: TCP_Info stays readable so the worker can cut frames by wPacketSize
/// before decrypting; cbCheckCode gets the byte sum of the rest, which is then XORed with a key.
/// Keeps no state, so several threads may use it at once.
/// </summary>
public class MahjongSocketMsgTool : SocketMsgTool {
    private const byte Key = 0xA5;

    public override void Encrypt(ref byte[] data, int length) {
        TCP_Info info = new TCP_Info();
        info.UnPack(data);
        info.cbCheckCode = CheckCode(data, length);
        info.Pack().CopyTo(data, 0);
        Xor(data, length);
    }

    public override void Decrypt(ref byte[] data, int length) {
        Xor(data, length);
        TCP_Info info = new TCP_Info();
        info.UnPack(data);
        if (info.cbCheckCode != CheckCode(data, length)) {
            throw new InvalidDataException("packet check code mismatch");
        }
    }

    private static byte CheckCode(byte[] data, int length) {
        byte sum = 0;
        for (int i = TCP_Info.Size; i < length; i++) sum += data[i];
        return sum;
    }

    private static void Xor(byte[] data, int length) {
        for (int i = TCP_Info.Size; i < length; i++) data[i] ^= Key;
    }
}
