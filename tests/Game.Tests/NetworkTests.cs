/*
 * Drives the client network layer from Lua's Net.Connect against a GameServer on loopback, then
 * piece by piece. The pieces are byte order in BufferWriter and BufferReader, TCP_Head packing,
 * MahjongSocketMsgTool encryption, frame cutting in TCPClientWorker, the
 * ThreadCommunicationEventServer main-thread queue and TimeManager's heartbeat clock. Lua's print
 * is replaced so its output lands in a global table, and tests poll that table while PlayerLoop
 * runs frames. Dispose undoes state that outlives a test: the ping timer, open connections, the
 * server, queued actions and the heartbeat settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Networking and heartbeat from the start: Main.lua's Net.Connect against the game server
/// stand-in on 127.0.0.1; then the framing, transform and queue rules beneath.
/// </summary>
public class NetworkTests : IDisposable {
    private GameServer m_Server;
    /// <summary>
    /// xUnit builds a new instance for each test, so this holds the time-out from before the test,
    /// and Dispose puts it back.
    /// </summary>
    private readonly int m_HeartBeatOutTime = TimeManager.Instance.HeartBeatOutTime;

    public void Dispose() {
        if (NetworkHelper.HasInstance()) NetworkHelper.Instance.CloseTimer();
        NetManager.CloseAll();
        m_Server?.Stop();
        // Runs any actions still queued for the main thread, so that callbacks from this test's
        // connections do not run during the next test.
        ThreadCommunicationEventServer.RunActions();
        TimeManager.Instance.HeartBeatOutTime = m_HeartBeatOutTime;
        // Clears the local seconds counter that IsExceedTimeError measures, as the last test
        // shows.
        TimeManager.Instance.ResetLocalCounter();
    }

    // Starts the game with Lua's print recorded in the global table `printed`.
    private static void StartGame() {
        GameFixture.Start();
        // Each print call becomes one entry in printed, with its arguments turned to strings and
        // joined by spaces. select('#', ...) counts nil arguments too, so a nil is printed as
        // "nil" rather than ending the loop.
        GameFixture.Lua(@"printed = {}
            print = function(...)
                local t = {}
                for i = 1, select('#', ...) do t[i] = tostring((select(i, ...))) end
                printed[#printed + 1] = table.concat(t, ' ')
            end");
    }

    private static string Printed() {
        // The doubled backslash puts a Lua \n escape into the string, so entries are joined by
        // newlines.
        return (string)GameFixture.Lua1("return table.concat(printed, '\\n')");
    }

    private static bool RunUntilPrinted(string text, float seconds = 5) {
        // Runs frames until any printed line contains the text or the seconds run out, and reports
        // which happened.
        return PlayerLoop.Run(seconds, () => Printed().Contains(text));
    }

    private void StartServerAndConnect(bool answerPings = true) {
        // Port 0 leaves the choice of port to the system, and the chosen one is read back through
        // m_Server.Port. With answerPings false, pings go unanswered for the time-out test.
        m_Server = GameServer.Start(0, answerPings);
        StartGame();
        GameFixture.Lua("Net.Connect('127.0.0.1', " + m_Server.Port + ")");
        Assert.True(RunUntilPrinted("[Net] connect 127.0.0.1:" + m_Server.Port + " ok"));
    }

    [Fact]
    public void LuaSendsPacketsGetsEachReplyAndHearsTheDisconnect() {
        StartServerAndConnect();
        // Both sends go in one Lua chunk. The test waits for the second reply, then checks that
        // the first was printed before it, with its main/sub ids and body.
        GameFixture.Lua("Net.manager:Send(1, 2, 'first body') Net.manager:Send(7, 300, 'second')");
        Assert.True(RunUntilPrinted("[Net] msg 7/300: second"));
        string printed = Printed();
        Assert.True(printed.IndexOf("[Net] msg 1/2: first body") < printed.IndexOf("[Net] msg 7/300: second"));

        // Stopping the server closes the connection from its side, and the client prints that it
        // is disconnected.
        m_Server.Stop();
        Assert.True(RunUntilPrinted("[Net] disconnected"));
    }

    [Fact]
    public void PingTimerPingsAndTheReplyMovesServerTimeAndShowsOnThePingWindow() {
        // Server time starts at 0, so the range check further down proves that a ping reply set
        // it.
        TimeManager.Instance.SetTimeFromServer(0);
        StartServerAndConnect();
        // The timer's first ping goes 1 s after the connection, then one every 3 s.
        Text pingText = null;
        // Three seconds cover the first ping, due 1 s after connecting. The lambda also keeps the
        // Text for the asserts that follow.
        Assert.True(PlayerLoop.Run(3, () => (pingText = SingletonGameObject<UIWindowPing>.Instance.GetComponent<Text>()).text != null));

        Assert.Matches(@"^\d+ms$", pingText.text);
        // The window shows the round trip in whole milliseconds, which on loopback falls well
        // inside this range.
        Assert.InRange(long.Parse(pingText.text.TrimEnd('m', 's')), 0, 500); // the client time came back
        long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        Assert.InRange(TimeManager.Instance.ServerTime, now - 2, now + 2);
        Assert.DoesNotContain("[Net] msg", Printed()); // ping replies stay in C#
    }

    [Fact]
    public void UnansweredPingsTimeOutOnlyWithTheCheckOnAndSoDoesALongPause() {
        // One second without a ping reply counts as a time-out.
        TimeManager.Instance.HeartBeatOutTime = 1;
        SystemConfig.Instance.IsOpenHeartBeatCheck = true;
        StartServerAndConnect(answerPings: false);
        Assert.True(RunUntilPrinted("[Net] heartbeat time-out, reconnect dialog: true"));

        // With the check off, three seconds of unanswered pings print no time-out.
        SystemConfig.Instance.IsOpenHeartBeatCheck = false;
        GameFixture.Lua("printed = {}");
        PlayerLoop.Run(3);
        Assert.DoesNotContain("time-out", Printed());

        // Back from the background after more than HeartBeatOutTime: a time-out without the dialog.
        SystemConfig.Instance.IsOpenHeartBeatCheck = true;
        // A 1.3 s pause is longer than the 1 s HeartBeatOutTime, so on resume the time-out is
        // printed within a second, this time with no dialog.
        PlayerLoop.SendApplicationPause(true);
        Thread.Sleep(1300);
        PlayerLoop.SendApplicationPause(false);
        Assert.True(RunUntilPrinted("[Net] heartbeat time-out, reconnect dialog: false", 1));
    }

    [Fact]
    public void OfflineReachabilityReportsTheDisconnect() {
        StartServerAndConnect();
        // This value makes the reachability check report no network, and the client then reports
        // the connection lost. The finally block clears it so later tests have a network again.
        Environment.SetEnvironmentVariable("NETWORK_REACHABILITY", "NotReachable");
        try {
            Assert.True(RunUntilPrinted("[Net] disconnected", 3));
        } finally {
            Environment.SetEnvironmentVariable("NETWORK_REACHABILITY", null);
        }
    }

    [Fact]
    public void ConnectingWhereNothingListensReportsFalse() {
        // Binding port 0 and stopping at once yields a port that was free a moment ago and now has
        // no listener, so the connect fails.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        StartGame();
        GameFixture.Lua("Net.Connect('127.0.0.1', " + port + ")");
        Assert.True(RunUntilPrinted("[Net] connect 127.0.0.1:" + port + " failed"));
    }

    [Fact]
    public void BuffersAreLittleEndianAndTheHeadPacksToItsSize() {
        BufferWriter writer = new BufferWriter(32);
        writer.Write((byte)0xAB);
        writer.Write((ushort)0x0102);
        writer.Write(0x03040506);
        writer.Write(0x0708090A0B0C0D0EL);
        Assert.Equal(15, writer.GetUsedSize());
        Assert.Equal(32, writer.GetBuffer().Length);
        // Multi-byte values are written low byte first: 0x0102 becomes 02 01, and the int and long
        // are reversed the same way. GetBuffer returns the whole 32-byte array, so only the 15
        // used bytes (1 + 2 + 4 + 8) are compared.
        Assert.Equal(new byte[] { 0xAB, 2, 1, 6, 5, 4, 3, 0x0E, 0x0D, 0x0C, 0x0B, 0x0A, 9, 8, 7 }, writer.GetBuffer()[..15]);

        BufferReader reader = new BufferReader(writer.GetBuffer());
        byte b = 0;
        ushort u = 0;
        reader.Read(ref b);
        reader.Read(ref u);
        // C# evaluates tuple elements left to right, so ReadInt and ReadLong continue after the
        // byte and the ushort.
        Assert.Equal((0xAB, 0x0102, 0x03040506, 0x0708090A0B0C0D0EL), (b, u, reader.ReadInt(), reader.ReadLong()));

        TCP_Head head = new TCP_Head();
        head.TCPInfo.wPacketSize = 0x1234;
        head.CommandInfo.main_id = 5;
        head.CommandInfo.sub_id = 0xFFFF;
        byte[] packed = head.Pack();
        // The packed head is 8 bytes. UnPack is given two extra bytes to show that it reads only
        // the head.
        Assert.Equal(8, TCP_Head.Size);
        Assert.Equal(TCP_Head.Size, packed.Length);
        TCP_Head back = new TCP_Head();
        back.UnPack(packed.Concat(new byte[] { 9, 9 }).ToArray());
        // 0xFFFF survives the round trip, so sub_id keeps all 16 bits unsigned.
        Assert.Equal((0x1234, 5, 0xFFFF), (back.TCPInfo.wPacketSize, back.CommandInfo.main_id, back.CommandInfo.sub_id));
    }

    private static byte[] Frame(ushort mainId, string body) {
        TCP_Head head = new TCP_Head();
        head.CommandInfo.main_id = mainId;
        // Frame returns the packet as sent: encrypted, with wPacketSize counting the whole packet,
        // as the next test shows.
        return GameServer.Frame(head, Encoding.UTF8.GetBytes(body));
    }

    [Fact]
    public void EncryptedPacketKeepsItsSizeReadableAndDecryptRestoresOrRejectsIt() {
        MahjongSocketMsgTool tool = new MahjongSocketMsgTool();
        byte[] data = Frame(4, "secret body");
        TCP_Info info = new TCP_Info();
        info.UnPack(data);
        // The size field can be read before decryption, and it counts the head as well as the
        // body.
        Assert.Equal(data.Length, info.wPacketSize);
        Assert.DoesNotContain("secret", Encoding.UTF8.GetString(data));

        // Decrypt works in place through ref. Afterwards the head unpacks and the body starts at
        // MsgHeadLength.
        tool.Decrypt(ref data, data.Length);
        TCP_Head head = new TCP_Head();
        head.UnPack(data);
        Assert.Equal(4, head.CommandInfo.main_id);
        Assert.Equal("secret body", Encoding.UTF8.GetString(data, tool.MsgHeadLength, data.Length - tool.MsgHeadLength));

        tool.Encrypt(ref data, data.Length);
        // Flipping one bit of the re-encrypted packet makes Decrypt throw InvalidDataException
        // instead of returning altered data.
        data[10] ^= 1;
        Assert.Throws<InvalidDataException>(() => tool.Decrypt(ref data, data.Length));
    }

    private static bool WaitFor(Func<bool> condition) {
        // Polls for up to two seconds without running frames, for state that the worker's own
        // threads change.
        return SpinWait.SpinUntil(condition, 2000);
    }

    [Fact]
    public void WorkerCutsWholeFramesAcrossPartialReadsAndReportsDropAndClose() {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        try {
            TCPClientWorker worker = new TCPClientWorker(new MahjongSocketMsgTool());
            int drops = 0;
            // Interlocked keeps the count right even if the callback runs on another thread.
            worker.OnNetworkDisconnected = () => Interlocked.Increment(ref drops);
            Assert.True(worker.Connect("127.0.0.1", port));
            using (TcpClient peer = listener.AcceptTcpClient()) {
                byte[][] frames = { Frame(1, "one"), Frame(2, "two, longer"), Frame(3, "3") };
                byte[] stream = frames.SelectMany(f => f).ToArray();
                List<byte[]> got = new List<byte[]>();
                // Less than a TCP_Info, then into the middle of the second frame, then the rest.
                int[] cuts = { 3, frames[0].Length + 5, stream.Length };
                // After 3 bytes no frame is whole. After the first frame plus 5 bytes exactly one
                // is whole. After all the bytes, the other two follow.
                int[] expected = { 0, 1, 3 };
                int from = 0;
                for (int i = 0; i < cuts.Length; i++) {
                    peer.GetStream().Write(stream, from, cuts[i] - from);
                    from = cuts[i];
                    // Waits until every byte written so far has arrived, then a little longer
                    // before Recv drains the queue.
                    Assert.True(WaitFor(() => worker.GetTotalReceiveByteNum() == (ulong)from));
                    Thread.Sleep(20);
                    // Recv returns null once no whole frame is waiting.
                    for (byte[] f = worker.Recv(); f != null; f = worker.Recv()) got.Add(f);
                    Assert.Equal(expected[i], got.Count);
                }
                // The frames come back byte for byte as they were sent, heads included.
                Assert.Equal(frames, got);
            }
            // Disposing the peer closes the connection, which is reported exactly once. The later
            // Close does not report it again.
            Assert.True(WaitFor(() => drops == 1));
            Assert.False(worker.Connected());
            worker.Close();
            Assert.Equal(1, drops);

            // This worker has no tool and is closed by the client itself, and Close still raises
            // OnNetworkDisconnected once.
            TCPClientWorker closed = new TCPClientWorker();
            int closes = 0;
            closed.OnNetworkDisconnected = () => closes++;
            Assert.True(closed.Connect("127.0.0.1", port));
            closed.Close();
            Thread.Sleep(50);
            Assert.Equal(1, closes);
        } finally {
            listener.Stop();
        }
    }

    [Fact]
    public void MainThreadQueueRunsWhatWasQueuedSkipsNullAndKeepsLateActionsForTheNextRun() {
        // Empties the queue first, so only what this test queues is run and counted.
        ThreadCommunicationEventServer.RunActions();
        List<string> log = new List<string>();
        // Null actions, plain or with an argument, are skipped instead of run.
        ThreadCommunicationEventServer.DoAction(null);
        ThreadCommunicationEventServer.DoAction((Action<bool>)null, true);
        ThreadCommunicationEventServer.DoAction(v => log.Add("bool " + v), true);
        ThreadCommunicationEventServer.DoAction(() => {
            log.Add("first");
            // Queued while RunActions is running, this waits for the next call.
            ThreadCommunicationEventServer.DoAction(() => log.Add("late"));
        });
        // A throwing action does not stop the actions queued after it.
        ThreadCommunicationEventServer.DoAction(() => throw new InvalidOperationException("fails"));
        ThreadCommunicationEventServer.DoAction(() => log.Add("after the failure"));
        int counted = 0;
        // Actions queued from many threads all run on the next RunActions. counted++ needs no lock
        // because they run on the calling thread.
        Parallel.For(0, 1000, _ => ThreadCommunicationEventServer.DoAction(() => counted++));

        ThreadCommunicationEventServer.RunActions();
        Assert.Equal(new[] { "bool True", "first", "after the failure" }, log);
        Assert.Equal(1000, counted);
        ThreadCommunicationEventServer.RunActions();
        Assert.Equal("late", log.Last());
    }

    [Fact]
    public void TimeManagerTimesOutOnlyPastHeartBeatOutTimeWithoutServerTime() {
        TimeManager time = TimeManager.Instance;
        time.HeartBeatOutTime = 2;
        time.SetTimeFromServer(100);
        time.IncreaseServerTimeBySecondInClient();
        time.IncreaseServerTimeBySecondInClient();
        // Two ticks equal HeartBeatOutTime 2 and are not a time-out. The third tick passes it.
        Assert.False(time.IsExceedTimeError());
        time.IncreaseServerTimeBySecondInClient();
        Assert.True(time.IsExceedTimeError());
        // Each tick also adds a second to server time: 100 + 3 = 103.
        Assert.Equal(103, time.ServerTime);
        // ResetLocalCounter clears the counted seconds but leaves server time alone.
        time.ResetLocalCounter();
        Assert.False(time.IsExceedTimeError());
        Assert.Equal(103, time.ServerTime);
        time.IncreaseServerTimeBySecondInClient();
        time.IncreaseServerTimeBySecondInClient();
        time.IncreaseServerTimeBySecondInClient();
        // Setting time from the server clears the counter too: three ticks are followed by no
        // time-out, and the time becomes 50.
        time.SetTimeFromServer(50);
        Assert.False(time.IsExceedTimeError());
        Assert.Equal(50, time.ServerTime);
    }
}
