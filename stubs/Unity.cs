// Stand-in for Unity, Netcode, Collections and TextMeshPro; not the real engine, no network.
using System;
using System.Numerics;

namespace UnityEngine
{
    public class SerializeField : Attribute { }
    public struct Vector2 { public float y; }
    /// <summary>
    /// In this stub, Euler keeps the given angles unchanged, unlike Unity, which builds a real
    /// rotation and reports angles normalized to 0–360.
    /// </summary>
    public struct Quaternion { public Vector3 eulerAngles; public static Quaternion Euler(Vector3 euler) => new() { eulerAngles = euler }; }
    public class Transform { public Quaternion rotation; public Vector3 eulerAngles => rotation.eulerAngles; }
    public class MonoBehaviour { public Transform transform = new(); }
    public class Camera : MonoBehaviour { public static Camera main; }
    public class GameObject { public bool activeSelf = true; public void SetActive(bool value) => activeSelf = value; }
    public static class Input { public static Vector2 mouseScrollDelta; }
    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
}

namespace Unity.Netcode
{
    public enum NetworkVariableReadPermission { Everyone }
    public enum NetworkVariableWritePermission { Owner }
    public class NetworkBehaviour : UnityEngine.MonoBehaviour
    {
        public bool IsLocalPlayer, IsOwner; public ulong OwnerClientId;
        public virtual void OnNetworkSpawn() { }
    }
    public class NetworkVariable<T>
    {
        private T value;
        public Action<T, T> OnValueChanged;
        public NetworkVariable(T value, NetworkVariableReadPermission read, NetworkVariableWritePermission write) => this.value = value;
        public T Value { get => value; set { T previous = this.value; this.value = value; if (!Equals(previous, value)) OnValueChanged?.Invoke(previous, value); } }
    }
}

namespace Unity.Collections
{
    public struct FixedString32Bytes
    {
        private string value;
        public static implicit operator FixedString32Bytes(string text) => new() { value = text };
        public override string ToString() => value;
    }
}

namespace TMPro { public class TMP_Text { public string text; } }
