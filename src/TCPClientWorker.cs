using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;

/// <summary>
/// One TCP connection. A receive thread cuts the stream into whole frames by TCP_Info.wPacketSize
/// (still encrypted) and queues them for Recv. Send may be called from several threads.
/// OnNetworkDisconnected runs on the thread that sees the drop (the receive thread, or Close's).
/// </summary>
public class TCPClientWorker {
    private readonly SocketMsgTool m_MsgTool;
    private Socket m_Socket;    // null while not connected
    private readonly object m_SendLock = new object();
    private readonly Queue<byte[]> m_RecvQueue = new Queue<byte[]>();
    private long m_TotalSendByteNum;
    private long m_TotalReceiveByteNum;

    public Action OnNetworkDisconnected { get; set; }

    public TCPClientWorker() : this(new SocketMsgTool()) { }

    public TCPClientWorker(SocketMsgTool msgTool) {
        m_MsgTool = msgTool;
    }

    public bool Connect(string ip, int port) {
        Socket socket = new Socket(SocketType.Stream, ProtocolType.Tcp);
        try {
            socket.Connect(ip, port);
        }
        catch (SocketException) {
            socket.Close();
            return false;
        }
        m_Socket = socket;
        new Thread(ReceiveLoop) { IsBackground = true, Name = "TCPClientWorker" }.Start(socket);
        return true;
    }

    /// <summary>Connects on a pool thread and hands the result to connectedAction there.</summary>
    public void AsyncConnect(string ip, int port, Action<bool> connectedAction) {
        ThreadPool.QueueUserWorkItem(_ => {
            bool result = Connect(ip, port);
            if (connectedAction != null) connectedAction(result);
        });
    }

    public bool Connected() {
        return m_Socket != null;
    }

    /// <summary>Sends the bytes as they are; does nothing while not connected.</summary>
    public void Send(byte[] data) {
        Socket socket = m_Socket;
        if (socket == null) return;
        lock (m_SendLock) {
            socket.Send(data);
        }
        Interlocked.Add(ref m_TotalSendByteNum, data.Length);
    }

    /// <summary>The next whole frame, or null when none is queued.</summary>
    public byte[] Recv() {
        lock (m_RecvQueue) {
            return m_RecvQueue.Count > 0 ? m_RecvQueue.Dequeue() : null;
        }
    }

    public void Close() {
        Drop(m_Socket);
    }

    public ulong GetTotalSendByteNum() { return (ulong)Interlocked.Read(ref m_TotalSendByteNum); }
    public ulong GetTotalReceiveByteNum() { return (ulong)Interlocked.Read(ref m_TotalReceiveByteNum); }

    public void PrintStatisticsInfo() {
        Debug.Log("TCPClientWorker: sent " + GetTotalSendByteNum() + " bytes, received " + GetTotalReceiveByteNum()
            + " bytes, " + m_RecvQueue.Count + " frames queued");
    }

    private void ReceiveLoop(object state) {
        Socket socket = (Socket)state;
        // A frame is at most 65535 bytes, so a partial one always leaves room for the next read.
        byte[] buffer = new byte[ushort.MaxValue + 8192];
        int count = 0;
        try {
            while (true) {
                int read = socket.Receive(buffer, count, buffer.Length - count, SocketFlags.None);
                if (read <= 0) break;
                Interlocked.Add(ref m_TotalReceiveByteNum, read);
                count += read;
                int start = 0;
                while (count - start >= TCP_Info.Size) {
                    // wPacketSize follows cbDataKind and cbCheckCode.
                    int size = BinaryPrimitives.ReadUInt16LittleEndian(buffer.AsSpan(start + 2));
                    if (size < m_MsgTool.MsgHeadLength) return;    // not our framing: drop the connection
                    if (count - start < size) break;
                    byte[] frame = buffer.AsSpan(start, size).ToArray();
                    lock (m_RecvQueue) m_RecvQueue.Enqueue(frame);
                    start += size;
                }
                Array.Copy(buffer, start, buffer, 0, count - start);
                count -= start;
            }
        }
        catch (SocketException) { }
        catch (ObjectDisposedException) { }
        finally {
            Drop(socket);
        }
    }

    // Closes the socket once, whoever gets here first, and reports the disconnect.
    private void Drop(Socket socket) {
        if (socket == null || Interlocked.CompareExchange(ref m_Socket, null, socket) != socket) return;
        socket.Close();
        Action onDisconnected = OnNetworkDisconnected;
        if (onDisconnected != null) onDisconnected();
    }
}
