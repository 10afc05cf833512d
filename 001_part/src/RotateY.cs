using System;
using UnityEngine;

[Serializable]
public class RotateY : MonoBehaviour
{
    public RotateY() {}
    public virtual void Start () {}
    public virtual void Update () {
        // Adds 2 degrees per second regardless of frame rate; at 60 fps each frame adds about
        // 0.033 degrees.
        float y = (transform.localRotation.eulerAngles.y + 2 * Time.deltaTime);
        Quaternion tmp = (transform.localRotation);
        // Quaternion is a struct, so the copy must be written back to localRotation.
        Vector3 tmp_0 = (tmp.eulerAngles);
tmp_0.y = (float)y;
Vector3 tmp_1 = tmp_0;
tmp.eulerAngles = (Vector3)tmp_1;
Quaternion tmp_2 = (Quaternion)tmp;
transform.localRotation = (Quaternion)tmp_2;
    }
    public virtual void Main () {}
}
