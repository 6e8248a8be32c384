/*
 * Drives two players' per-frame code without an engine: a local player, a remote player and an
 * over-head UI script are spawned, then each command-line argument is applied as a scroll amount
 * or a nickname before every script's Update runs once, and the final state is printed.
 */
using System.Reflection;
using UnityEngine;

Camera.main = new();
Camera.main.transform.rotation = Quaternion.Euler(new(30, 45, 0));
PlayerNetwork local = Spawn(true, 0), other = Spawn(false, 1);
var overHead = new RotateTowardMainCamera();
foreach (string arg in args)
{
    if (!int.TryParse(arg, out int scroll))
        PlayerNetwork.local.ChangeNickname(arg);
    // A nickname argument still sets the scroll to 0, because TryParse writes 0 to scroll when
    // parsing fails.
    Input.mouseScrollDelta.y = scroll;
    foreach (MonoBehaviour script in new MonoBehaviour[] { local, other, overHead })
        script.GetType().GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
}
Debug.Log($"{State(local)}, {State(other)}, ui rotation {overHead.transform.eulerAngles}");

PlayerNetwork Spawn(bool isLocal, ulong id)
{
    var player = new PlayerNetwork { IsLocalPlayer = isLocal, IsOwner = isLocal, OwnerClientId = id, scrollText = new(), nicknameText = new(), uiOverHead = new(), cam = new() };
    player.OnNetworkSpawn();
    return player;
}

string State(PlayerNetwork player) => $"{player.m_nickname} {player.nicknameText.text} {player.scrollText.text} ui {player.uiOverHead.activeSelf} cam {player.cam.activeSelf}";
