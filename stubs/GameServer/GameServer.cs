// Stand-in for the game server: frames packets as NetManager does (TCP_Head + body,
// MahjongSocketMsgTool), answers SUB_KN_PING_TIME with the client time echoed and its own time
// (Unix seconds), and echoes every other packet. Listens on 127.0.0.1 only.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

public class GameServer {
    private static readonly MahjongSocketMsgTool s_MsgTool = new MahjongSocketMsgTool();
    private readonly TcpListener m_Listener;
    private readonly bool m_AnswerPings;
    private readonly List<TcpClient> m_Clients = new List<TcpClient>();

    public int Port => ((IPEndPoint)m_Listener.LocalEndpoint).Port;

    private GameServer(int port, bool answerPings) {
        m_Listener = new TcpListener(IPAddress.Loopback, port);
        m_AnswerPings = answerPings;
    }

    // Port 0 takes a free port (see Port). answerPings false leaves pings unanswered.
    public static GameServer Start(int port, bool answerPings = true) {
        GameServer server = new GameServer(port, answerPings);
        server.m_Listener.Start();
        new Thread(server.AcceptLoop) { IsBackground = true, Name = "GameServer" }.Start();
        return server;
    }

    // Stops listening and closes every connection.
    public void Stop() {
        m_Listener.Stop();
        lock (m_Clients) {
            foreach (TcpClient client in m_Clients) client.Close();
            m_Clients.Clear();
        }
    }

    private void AcceptLoop() {
        try {
            while (true) {
                TcpClient client = m_Listener.AcceptTcpClient();
                lock (m_Clients) m_Clients.Add(client);
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        } catch (SocketException) {
            // stopped
        }
    }

    private void Serve(TcpClient client) {
        try {
            NetworkStream stream = client.GetStream();
            while (true) {
                TCP_Info info = new TCP_Info();
                byte[] infoBytes = new byte[TCP_Info.Size];
                stream.ReadExactly(infoBytes);
                info.UnPack(infoBytes);
                byte[] packet = new byte[info.wPacketSize];
                infoBytes.CopyTo(packet, 0);
                stream.ReadExactly(packet, TCP_Info.Size, packet.Length - TCP_Info.Size);
                s_MsgTool.Decrypt(ref packet, packet.Length);

                TCP_Head head = new TCP_Head();
                head.UnPack(packet);
                byte[] body = packet[TCP_Head.Size..];
                if (head.CommandInfo.main_id == (int)GAME_SERVER_CMD.MAIN_CMD.MDM_KN_COMMAND &&
                    head.CommandInfo.sub_id == (int)GAME_SERVER_CMD.MDM_KN_COMMAND.SUB_KN_PING_TIME) {
                    if (!m_AnswerPings) continue;
                    CMD_KN_PING ping = new CMD_KN_PING();
                    ping.UnPack(body);
                    ping.dwServerTime = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                    BufferWriter writer = ping.Pack();
                    body = writer.GetBuffer()[..writer.GetUsedSize()];
                }
                stream.Write(Frame(head, body));
            }
        } catch (Exception) {
            // The client left, the server stopped, or a packet was not ours: this connection ends.
        } finally {
            client.Close();
            lock (m_Clients) m_Clients.Remove(client);
        }
    }

    // A packet as NetManager.Send makes it: head (wPacketSize = head + body), body, encrypted.
    public static byte[] Frame(TCP_Head head, byte[] body) {
        head.TCPInfo.wPacketSize = (ushort)(TCP_Head.Size + body.Length);
        byte[] bytes = new byte[head.TCPInfo.wPacketSize];
        head.Pack().CopyTo(bytes, 0);
        body.CopyTo(bytes, TCP_Head.Size);
        s_MsgTool.Encrypt(ref bytes, bytes.Length);
        return bytes;
    }
}
