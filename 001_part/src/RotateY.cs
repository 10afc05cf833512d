/*
 * Spins the object about its local Y axis each frame, keeping its X and Z Euler angles.
 */
using System;
using UnityEngine;

[Serializable]
public class RotateY : MonoBehaviour
{
    public RotateY() {}
    public virtual void Start () {}
    public virtual void Update () {
        // Scaling by deltaTime gives two degrees per second whatever the frame rate.
        float y = transform.localRotation.eulerAngles.y + 2 * Time.deltaTime;
        Quaternion rotation = transform.localRotation;
        Vector3 angles = rotation.eulerAngles;
        angles.y = y;
        rotation.eulerAngles = angles;
        transform.localRotation = rotation;
    }
    public virtual void Main () {}
}
