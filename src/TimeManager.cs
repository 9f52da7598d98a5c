/// <summary>
/// The server's clock as the client keeps it: set by each ping reply and advanced a second at a
/// time by NetworkHelper's timer, which also counts the seconds since the server last sent its
/// time. The timer runs on a pool thread, so every member takes the lock.
/// </summary>
public class TimeManager : Singleton<TimeManager> {
    private readonly object m_Lock = new object();
    private int m_ServerTime;
    private int m_SecondsWithoutServerTime;

    /// <summary>Seconds without server time after which the heartbeat has timed out.</summary>
    public int HeartBeatOutTime = 10;

    public int ServerTime {
        get { lock (m_Lock) return m_ServerTime; }
    }

    public void SetTimeFromServer(int serverTime) {
        lock (m_Lock) {
            m_ServerTime = serverTime;
            m_SecondsWithoutServerTime = 0;
        }
    }

    public void IncreaseServerTimeBySecondInClient() {
        lock (m_Lock) {
            m_ServerTime++;
            m_SecondsWithoutServerTime++;
        }
    }

    public bool IsExceedTimeError() {
        lock (m_Lock) return m_SecondsWithoutServerTime > HeartBeatOutTime;
    }

    public void ResetLocalCounter() {
        lock (m_Lock) m_SecondsWithoutServerTime = 0;
    }
}
