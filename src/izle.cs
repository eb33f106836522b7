using UnityEngine;

public class izle : MonoBehaviour {

	// Use this for initialization
	void Start () {
        this.transform.localScale = new Vector3(10, 10, 10);
	}
	
	// Update is called once per frame
	void Update () {
        // Scale (10,10,10) to (1,1,1) is about 15.6 units long, so at 10 per second it takes
        // roughly 1.56 seconds.
        this.transform.localScale = Vector3.MoveTowards(this.transform.localScale, new Vector3(1, 1, 1), Time.deltaTime * 10);
    }
}
