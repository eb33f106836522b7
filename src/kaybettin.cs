/*
 * When an object on layer 9 enters this trigger, shows KaybetPanel. It also shows ReklamPanel if
 * more than 100 seconds have passed since "reklam_time" and "Reklam" isn't 1.
 */
using UnityEngine;

public class kaybettin : MonoBehaviour {

    public GameObject KaybetPanel;
    public GameObject ReklamPanel;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.layer==9)
        {
            if (Time.time - PlayerPrefs.GetFloat("reklam_time") > 100 && PlayerPrefs.GetInt("Reklam") != 1)
            {
                ReklamPanel.SetActive(true);
            }
            KaybetPanel.SetActive(true);
        }
    }
}
