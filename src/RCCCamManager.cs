/*
 * At Start, gets the RCCCarCamera on this GameObject and copies its playerCar into target once;
 * later changes to playerCar are not seen here.
 */
using UnityEngine;

public class RCCCamManager : MonoBehaviour {

    RCCCarCamera carCamera;


    public bool useOrbitCamera = false;
    public bool useFixedCamera = false;


    internal int cameraChangeCount = 0;
    internal Transform target;
    internal float dist = 10;
    internal float height = 5;

    // Use this for initialization
    void Start() {
        cameraChangeCount = 0;

        carCamera = GetComponent<RCCCarCamera>();

        target = carCamera.playerCar;

    }
}
