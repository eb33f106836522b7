// Stand-in for the RCCCarCamera chase camera script: it keeps its camera distance behind and height
// above playerCar, looking at it.
using UnityEngine;

public class RCCCarCamera : MonoBehaviour
{
    public Transform playerCar;
    public float distance = 6f;
    public float height = 2f;

    void LateUpdate()
    {
        if (playerCar == null) return;
        transform.position = playerCar.position - playerCar.forward * distance + Vector3.up * height;
        transform.LookAt(playerCar);
    }
}
