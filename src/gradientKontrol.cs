/*
 * On each enable, lifts this object by twice the screen height, then slides it to its local origin
 * at speed units per second.
 */
using UnityEngine;

public class gradientKontrol : MonoBehaviour {

    public float speed;
    void OnEnable()
    {
        this.transform.localPosition = new Vector3(this.transform.localPosition.x, this.transform.localPosition.y + Screen.height * 2, this.transform.localPosition.z);
    }

    void Update()
    {
        this.transform.localPosition = Vector3.MoveTowards(this.transform.localPosition, Vector3.zero,Time.deltaTime*speed);
    }
}
