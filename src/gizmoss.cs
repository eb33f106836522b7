/*
 * Draws a solid yellow sphere of radius 1 at this object's position in the editor.
 */
using UnityEngine;

public class gizmoss : MonoBehaviour {

    void OnDrawGizmos()
    {
        Gizmos.color = Color.yellow;
        Gizmos.DrawSphere(transform.position, 1f);
    }
}
