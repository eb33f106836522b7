/*
 * Moves the attached Rigidbody each physics step from device tilt, mapping accelerometer x and y
 * onto world x and z.
 */
using UnityEngine;

public class Haraket : MonoBehaviour {
    public float HaraketHiz =15f;

    void Start () {

    }

    void FixedUpdate()
    {
        
        //Top Hareketlerini Alan Degiskenler
        Vector3 movement = new Vector3(Input.acceleration.x * HaraketHiz, 0.0f, Input.acceleration.y * HaraketHiz);
        //Top Hareketi
        Vector3 Top_Konum = gameObject.GetComponent<Rigidbody>().position + movement * Time.fixedDeltaTime;
        gameObject.GetComponent<Rigidbody>().MovePosition(Top_Konum);
    }
}
