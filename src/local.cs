/*
 * Saves its starting local position and rotation once in Start and restores them on every disable.
 * On enable, it reparents itself under the first child when its parent is named YUKLER.
 */
using UnityEngine;

public class local : MonoBehaviour {

    public Vector3 eski;
    public Vector3 eskiEular;
    public bool ege=true;

	// Use this for initialization
	void Start () {

        if (ege)
        {
            eski = this.transform.localPosition;
            eskiEular = this.transform.localEulerAngles;
            ege = false;
        }
	}

    void OnEnable()
    {
        if (this.transform.parent.name == "YUKLER")
        {
            this.gameObject.transform.parent = this.gameObject.transform.parent.GetChild(0);
        }
        
    }

    void OnDisable()
    {
        // Skips restoring if the object is disabled before Start has saved anything.
        if (!ege)
        {
            this.transform.localPosition = eski;
            this.transform.localEulerAngles = eskiEular;
        }
    }
}
