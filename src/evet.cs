using UnityEngine;
using UnityEngine.SocialPlatforms;

public class evet : MonoBehaviour {
    public GameObject PayPanel;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// This only hides PayPanel; it saves nothing and grants nothing.
    /// </summary>
    public void Evet()
    {
         PayPanel.SetActive(false);
    }
}
