// Stand-in for the bl_CameraOrbit orbit camera script: it keeps its camera at Distance from Target,
// at the orbit angles, looking at it.
using UnityEngine;

public class bl_CameraOrbit : MonoBehaviour
{
    public Transform Target;
    public float Distance = 10f;
    public float Yaw = 0f;
    public float Pitch = 20f;

    void LateUpdate()
    {
        if (Target == null) return;
        Quaternion orbit = Quaternion.Euler(Pitch, Yaw, 0f);
        transform.position = Target.position + orbit * new Vector3(0f, 0f, -Distance);
        transform.LookAt(Target);
    }
}
