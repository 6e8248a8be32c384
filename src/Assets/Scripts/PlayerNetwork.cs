/*
 * Gives each player object two networked values, a health counter and a nickname, and shows them
 * on text labels. When the object spawns, the local player hides its own overhead label, and other
 * players' objects turn off their camera. Change callbacks refresh the labels whenever either
 * value replicates. Each frame, the local player adds the mouse scroll to health.
 */
using Unity.Collections;
using Unity.Netcode;
using UnityEngine;

public class PlayerNetwork : NetworkBehaviour
{
    /// <summary>
    /// Set on spawn to the local client's own player; null before that.
    /// </summary>
    public static PlayerNetwork local;
    /// <summary>
    /// Every client can read these values, but only the owning client may write them.
    /// </summary>
    [SerializeField] private NetworkVariable<int> health = new NetworkVariable<int>(0, NetworkVariableReadPermission.Everyone, NetworkVariableWritePermission.Owner);
    [SerializeField] private NetworkVariable<FixedString32Bytes> nickname = new NetworkVariable<FixedString32Bytes>("player", NetworkVariableReadPermission.Everyone, NetworkVariableWritePermission.Owner);

    public TMPro.TMP_Text scrollText;
    public TMPro.TMP_Text nicknameText;

    public string m_nickname;

    public GameObject uiOverHead;
    public GameObject cam;

    public override void OnNetworkSpawn()
    {
        if (IsLocalPlayer)
        {
            local = this;
            uiOverHead.SetActive(false);
        }
        else
        {
            cam.SetActive(false);
        }
        if (IsOwner)
        {
            nickname.Value = "Player" + OwnerClientId;
        }
        nickname.OnValueChanged += (FixedString32Bytes previousValue, FixedString32Bytes newValue) =>
        {
            nicknameText.text = nickname.Value.ToString();
            Debug.Log("[" + OwnerClientId + "]: " + nickname.Value);
        };
        health.OnValueChanged += (int previousValue, int newValue) =>
        {
            scrollText.text = health.Value.ToString();
            Debug.Log("[" + OwnerClientId + "]: " + health.Value);
        };
        // The change callbacks only react to later changes, so the labels are filled once here
        // with the current values.
        nicknameText.text = nickname.Value.ToString();
        scrollText.text = health.Value.ToString();
    }

    void Update()
    {
        m_nickname = nickname.Value.ToString();
        if (!IsLocalPlayer)
            return;
        // Casting to int truncates, so a scroll delta of 0.5 adds 0 and -1 lowers health by one.
        health.Value += (int)Input.mouseScrollDelta.y;
    }

    public void ChangeNickname(string newNickname)
    {
        // Other clients return early because they have no write permission on nickname.
        if (!IsLocalPlayer)
            return;

        nickname.Value = newNickname;
    }
}
