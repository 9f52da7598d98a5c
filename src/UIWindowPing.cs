using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The ping window: shows half the last round trip to the game server on its Text.
/// </summary>
public class UIWindowPing : MonoBehaviour {
    public Text m_PingText;

    void Awake() {
        m_PingText = GetComponent<Text>();
        if (m_PingText == null) m_PingText = gameObject.AddComponent<Text>();
    }

    public void ShowPing(long ms) {
        m_PingText.text = ms + "ms";
    }
}
