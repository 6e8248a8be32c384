/*
 * Copies the main camera's rotation onto this object every frame.
 */
using UnityEngine;

public class RotateTowardMainCamera : MonoBehaviour
{
    void Update()
    {
        this.transform.rotation = Quaternion.Euler(Camera.main.transform.eulerAngles);
    }
}
