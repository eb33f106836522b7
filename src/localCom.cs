using UnityEngine;

public class localCom : MonoBehaviour {

    public Transform Com;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        // Com.localPosition is relative to Com's parent, so Com must be a direct child for this to
        // match.
        this.transform.GetComponent<Rigidbody>().centerOfMass = Com.localPosition;
	}
}
