/*
 * Owns one TCP connection per instance and sends framed, encrypted commands over it, while the
 * static Dispatch polls every listed instance for received packets. AsyncConnect creates the
 * worker and adds the instance to the static list that Dispatch reads; Disconnect and CloseAll
 * take instances off it. Each outgoing payload gets a TCP_Head in front of it, is encrypted by the
 * shared message tool and goes to the worker. Each incoming packet is decrypted and split into
 * head and body, then handled here if it is a ping reply or passed to LuaManager otherwise.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class NetManager
{
    private TCPClientWorker m_TCPClientWorker = null;
    /// <summary>
    /// Caps how many packets one Dispatch call reads from each connection, so a busy socket cannot
    /// stall a frame indefinitely.
    /// </summary>
    private const ushort MAX_PACKETS_PER_FRAME = 30;
    /// <summary>
    /// Shared by every instance: it encrypts outgoing bytes, decrypts incoming ones and supplies
    /// the head length used to cut the body off received packets.
    /// </summary>
    private static MahjongSocketMsgTool         m_MahjongSocketMsgTool = new MahjongSocketMsgTool();
    //存储所有链接服务器的集合（当前逻辑只连接一个服务器） 改为静态方法执行Dispatch，以免process reentrance FAIL错误
    private static List<NetManager>             m_ListNetManager = new List<NetManager>();//此对象和所有派生对象的功能没有任何交集都是Mahjong的。暂时定义为静态属性，在必要时再将其定义为非静态方法
    private Action<bool> m_OnHeartBeatTimeOut;

    public void AsyncConnect(string ip, int port, Action<bool> connectedAction, Action networkDisconnectedAction)
    {
        // The old worker's disconnect callback is cleared before Close, so closing the previous
        // connection does not report a disconnect to the caller.
        if (m_TCPClientWorker != null)
        {
            m_TCPClientWorker.OnNetworkDisconnected = null;
            m_TCPClientWorker.Close();
        }

        m_TCPClientWorker = new TCPClientWorker(m_MahjongSocketMsgTool);
        m_TCPClientWorker.OnNetworkDisconnected = ()=>{ ThreadCommunicationEventServer.DoAction(networkDisconnectedAction);};
        m_TCPClientWorker.AsyncConnect(ip, port, (bool result) => { ThreadCommunicationEventServer.DoAction(connectedAction, result); });
        // Dispatch polls only managers in this list, each once, so a reconnect does not list it
        // again. Disconnect and CloseAll remove them.
        if (!m_ListNetManager.Contains(this)) m_ListNetManager.Add(this);
    }

    public void Send(byte[] bytes)
    {
        try
        {
            // Encryption works in place on the whole framed packet, head included, through the ref
            // parameter. If no connection was set up, the null worker's exception is caught and
            // logged, not thrown.
            m_MahjongSocketMsgTool.Encrypt(ref bytes,bytes.Length);//加密放在这里执行以便处理该NetManager类派生子类需要的加密处理逻辑。
            m_TCPClientWorker.Send(bytes);
        }
        catch (Exception e)
        {
            UnityEngine.Debug.LogException(e);//仅用来查错，防止类似leak of java exception c# 窗口过早终止不执行Dispatch
        }
        
    }

    public void Send(int wMainCmdID, int wSubCmdID, byte[] buffer)
    {
        if (buffer == null)
        {
            Send(wMainCmdID,wSubCmdID,null,0);
        }
        else
        {
            Send(wMainCmdID, wSubCmdID, buffer, buffer.Length);
        }
    }

    /// <summary>
    /// Builds a packet as head plus wSize body bytes, so a 10-byte body gives an array of 10 +
    /// TCP_Head.Size bytes. The ids and the total size are cast to ushort, so values above 65535
    /// are cut to 16 bits. A null buffer sends a head-only packet.
    /// </summary>
    public void Send(int wMainCmdID, int wSubCmdID, byte[] buffer, int wSize)
    {
        if (buffer == null)
        {
            wSize = 0;
        }
        int headSize = TCP_Head.Size;
        int size = wSize + headSize;
        TCP_Head head = new TCP_Head();
        head.CommandInfo.main_id = (ushort)wMainCmdID;
        head.CommandInfo.sub_id = (ushort)wSubCmdID;
        head.TCPInfo.wPacketSize = (ushort)size;

        byte[] bytes = new byte[size];

        byte[] headBuffer = head.Pack();
        // Copies only headSize bytes from the packed head into the front of the packet, and then
        // the body follows straight after.
        Array.Copy(headBuffer, bytes, headSize);
        if (buffer != null)
        {
            Array.Copy(buffer, 0, bytes, headSize, wSize);
        }
        Send(bytes);
    }

    public void SendBuffWriter(int wMainCmdID, int wSubCmdID, BufferWriter writer)
    {
        if (writer == null)
        {
            Send(wMainCmdID, wSubCmdID, null, 0);
        }
        else
        {
            byte[] buffer = writer.GetBuffer();
            // The used size, not the buffer length, limits the copy to the bytes actually written
            // into the writer.
            var wSize = writer.GetUsedSize();
            Send(wMainCmdID, wSubCmdID, buffer, wSize);
        }
    }

    //改为静态方法执行Dispatch，以免process reentrance FAIL错误
    public static void Dispatch()
    {
        for(int i=0;i<m_ListNetManager.Count;i++)
        {
            var netMng = m_ListNetManager[i];
            // Managers without a worker or with a closed connection are skipped; the rest are read
            // until Recv yields nothing or the per-call cap is hit.
            if (netMng.m_TCPClientWorker == null || !netMng.m_TCPClientWorker.Connected())
                continue;
            for(int j=0;j< MAX_PACKETS_PER_FRAME;j++)
            {
                byte[] recvBuff = netMng.m_TCPClientWorker.Recv();
                if (recvBuff == null || recvBuff.Length == 0)
                {
                    break;
                }

                m_MahjongSocketMsgTool.Decrypt(ref recvBuff,recvBuff.Length);//解密放在这里执行以便处理该NetManager类派生子类需要的加密处理逻辑。
                var head = new TCP_Head();
                head.UnPack(recvBuff);
                // Body length is the packet length minus the tool's head length; a 20-byte packet
                // with a head length of 8 gives a 12-byte body. wPacketSize is then overwritten
                // with that body length, not the wire size.
                var bodysize = recvBuff.Length - m_MahjongSocketMsgTool.MsgHeadLength;
                byte[] packData = new byte[bodysize];

                Array.Copy(recvBuff, m_MahjongSocketMsgTool.MsgHeadLength, packData, 0, bodysize);
                head.TCPInfo.wPacketSize = (ushort) bodysize;

                TCP_Buffer buffer = new TCP_Buffer();
                buffer.Head = head;
                buffer.cbBuffer = packData;
                // Ping replies are consumed here and never reach Lua; every other command goes to
                // LuaManager with its owning manager.
                if(buffer.Head.CommandInfo.main_id == (int)GAME_SERVER_CMD.MAIN_CMD.MDM_KN_COMMAND && 
                    buffer.Head.CommandInfo.sub_id == (int)GAME_SERVER_CMD.MDM_KN_COMMAND.SUB_KN_PING_TIME)
                {
                    netMng.DealPingFromServer(buffer);
                }
                else
                {
                    LuaManager.DispatchSocketMsg(netMng, buffer);
                }
            }
        }
    }

    public void Disconnect()
    {
        try
        {
            // Removal comes first, so Dispatch stops polling this manager even if clearing the
            // callback or closing throws.
            m_ListNetManager.Remove(this);
            m_TCPClientWorker.OnNetworkDisconnected = null;
            m_TCPClientWorker.Close();
        }
        catch (Exception e)
        {
            UnityEngine.Debug.LogException(e);//仅用来查错，防止类似leak of java exception c# 窗口过早终止不执行Dispatch
        }
    }

    //-------------------------------------------------------------
    // ping
    public void SendPingToServer()
    {
        CMD_KN_PING ping = new CMD_KN_PING();
        // ToBinary stores the local time as a long so DealPingFromServer can rebuild it with
        // FromBinary when the reply arrives.
        ping.dwClientTime = DateTime.Now.ToBinary();
        SendBuffWriter((int)GAME_SERVER_CMD.MAIN_CMD.MDM_KN_COMMAND, (int)GAME_SERVER_CMD.MDM_KN_COMMAND.SUB_KN_PING_TIME, ping.Pack());
    }

    private void DealPingFromServer(TCP_Buffer buffer)
    {
        CMD_KN_PING ping = new CMD_KN_PING();
        ping.UnPack(buffer.cbBuffer);

        // The server time goes to TimeManager before the latency is worked out.
        TimeManager.Instance.SetTimeFromServer(ping.dwServerTime);

        System.DateTime lastTime = DateTime.FromBinary(ping.dwClientTime);
        TimeSpan timeSpan = System.DateTime.Now - lastTime;

        // The long cast happens before the division, so a 121.7 ms round trip becomes 121 and then
        // shows a ping of 60.
        long pingNum = (long)timeSpan.TotalMilliseconds / 2;
        ThreadCommunicationEventServer.DoAction(()=>SingletonGameObject<UIWindowPing>.Instance.ShowPing(pingNum));
    }

    public void SetHeartBeatTimeOutAction(Action<bool> heartBeatTimeOutAction)
    {
        m_OnHeartBeatTimeOut = heartBeatTimeOutAction;
    }

    public void NoticeHeartBeatTimeOut(bool isShowReconnectDialog)
    {
        // Nothing happens when heartbeat checking is turned off in config or no timeout callback
        // was set.
        if (!SystemConfig.Instance.IsOpenHeartBeatCheck)
        {
            return;
        }

        if (m_OnHeartBeatTimeOut != null)
        {
            ThreadCommunicationEventServer.DoAction(m_OnHeartBeatTimeOut, isShowReconnectDialog);
        }
    }

    public void NoticeNetworkDisconnected()
    {
        // Reuses the callback set in AsyncConnect, so after Disconnect or CloseAll have cleared it
        // nothing fires. It needs a worker to exist, which means AsyncConnect must have run first.
        if (m_TCPClientWorker.OnNetworkDisconnected != null)
        {
            ThreadCommunicationEventServer.DoAction(m_TCPClientWorker.OnNetworkDisconnected);
        }
    }

    //-------------------------------------------------------------
    // other

    public static NetManager Create()
    {
        return new NetManager();
    }

    public static void CloseAll()
    {
        for(int i=0;i< m_ListNetManager.Count ; i++)
        {
            NetManager netMng = m_ListNetManager[i];
            // Callbacks are cleared before each Close so shutting down does not raise disconnect
            // notifications; the list is emptied afterwards.
            netMng.m_TCPClientWorker.OnNetworkDisconnected = null;
            netMng.m_TCPClientWorker.Close();
        }
        m_ListNetManager.Clear();
    }
}
