/*
 * Watches reachability, ping timing and local server-time drift for a single NetManager and
 * reports problems to it. Update checks reachability about once a second. StartSendPingTimer
 * starts two thread-pool timers: one sends a ping every 3 seconds and the other advances the local
 * server clock every second. Both timers stop when the app is paused. On resume they restart,
 * unless the pause outlasted the heartbeat timeout, in which case a timeout is reported.
 */
using System;
using System.Threading;
using UnityEngine;


public class NetworkHelper:SingletonMonoBehaviour<NetworkHelper>
{
    private float m_CurTime = 0;
    private int m_Interval = 1;

    System.Threading.Timer m_TimerPing = null;
    System.Threading.Timer m_TimerUpdateLocalServerTime = null;

    private NetManager      m_NetManager = null;
    private bool m_InBackground = false;
    private DateTime m_DateTimeLastInBackground;

    void Start()
    {
    }    

    void Update()
    {
        m_CurTime += Time.deltaTime;
        // Accumulates frame time and runs the check once more than m_Interval seconds have passed,
        // then restarts the count from zero.
        if (m_CurTime > m_Interval)
        {
            m_CurTime = 0f;
            CheckNetwork();
        }
    }

    void CheckNetwork()
    {
        var curReachability = Application.internetReachability;
        if (curReachability == NetworkReachability.NotReachable)
        {
            if(m_NetManager!=null)
            {
                // Repeats on every check for as long as the device stays unreachable.
                m_NetManager.NoticeNetworkDisconnected();
            }
        }
    }

    public void StartSendPingTimer(NetManager netManager)
    {
        m_NetManager = netManager;
        // Timers are created only once; later calls just replace the target manager, and
        // CloseTimer must null them before new ones can start.
        if(m_TimerPing==null)
        {
            // Both timers first fire after 1 second; ping then repeats every 3 seconds and the
            // clock update every second.
            m_TimerPing = new System.Threading.Timer(SendPing, null, 1000, 3 * 1000);
            m_TimerUpdateLocalServerTime = new System.Threading.Timer(UpdateLocalServerTime, null, 1000, 1000);
        }
    }

    void SendPing(object state)
    {
        if (m_NetManager != null)
        {
            m_NetManager.SendPingToServer();            
        }
    }

    public void CloseTimer()
    {
        if(m_TimerPing!=null)
        {
            m_TimerPing.Dispose();
            m_TimerPing = null;
        }

        if(m_TimerUpdateLocalServerTime!=null)
        {
            m_TimerUpdateLocalServerTime.Dispose();
            m_TimerUpdateLocalServerTime = null;
        }
    }

    void UpdateLocalServerTime(object state)
    {
        // Runs on a thread-pool thread; the reset is wrapped in
        // ThreadCommunicationEventServer.DoAction rather than run here.
        TimeManager.Instance.IncreaseServerTimeBySecondInClient();
        if (TimeManager.Instance.IsExceedTimeError())//超过时间重置错误
        {
            Action reset = () =>
            {
                // The background flag is read when the posted action runs, so a reset is skipped
                // if the app has gone to the background by then.
                if (!m_InBackground)
                {
                    TimeManager.Instance.ResetLocalCounter();
                    if (m_NetManager != null)
                    {
                        m_NetManager.NoticeHeartBeatTimeOut(true);
                    }
                }
            };
            ThreadCommunicationEventServer.DoAction(reset);
        }
    }

    void OnApplicationPause(bool pauseStatus)
    {
        // The flag is updated even when no manager is set.
        m_InBackground = pauseStatus;        
        if (m_NetManager == null)
        {
            return;
        }
        if (pauseStatus == false)
        {
            // If no pause was ever recorded, the field holds DateTime's default value, so the
            // elapsed time is huge and the timeout branch runs. That branch does not restart the
            // timers.
            if ((DateTime.Now - m_DateTimeLastInBackground).TotalSeconds > TimeManager.Instance.HeartBeatOutTime)
            {
                TimeManager.Instance.ResetLocalCounter();
                m_NetManager.NoticeHeartBeatTimeOut(false);
            }
            else
            {
                StartSendPingTimer(m_NetManager);
            }
        }
        else
        {
            m_DateTimeLastInBackground = System.DateTime.Now;
            CloseTimer();            
        }
    }
}
