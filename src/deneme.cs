using UnityEngine;

public class deneme : MonoBehaviour {

    public Transform target;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // The object turns toward target every frame, so it keeps facing a moving target.
        this.transform.LookAt(target);
    }
}
