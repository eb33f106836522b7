/*
 * Records a checkpoint when an object on layer 9 enters this trigger. On the first entry it
 * recolors a marker material and plays a sound; on every entry it saves this transform's position
 * and rotation to PlayerPrefs and sets the "check" flag to 1.
 */
using UnityEngine;

public class checkpoint : MonoBehaviour {
    public Vector3 check_pos;
    public Quaternion check_rot;
    bool ilk_giris=true;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer == 9)
        {
            // ilk_giris limits the color change and sound to one time per component instance,
            // while the save below repeats on each entry.
            if (ilk_giris)
            {
                this.transform.GetChild(0).GetChild(1).GetComponent<Renderer>().materials[1].color = Color.white;
                this.transform.GetComponent<AudioSource>().Play();
                ilk_giris = false;
            }
            check_pos.x = this.transform.position.x;
            check_pos.y = this.transform.position.y;
            check_pos.z = this.transform.position.z;

            check_rot.x = this.transform.rotation.x;
            check_rot.y = this.transform.rotation.y;
            check_rot.z = this.transform.rotation.z;
            check_rot.w = this.transform.rotation.w;


            PlayerPrefs.SetFloat("check_posx", check_pos.x);
            PlayerPrefs.SetFloat("check_posy", check_pos.y);
            PlayerPrefs.SetFloat("check_posz", check_pos.z);

            PlayerPrefs.SetFloat("check_rotx", check_rot.x);
            PlayerPrefs.SetFloat("check_roty", check_rot.y);
            PlayerPrefs.SetFloat("check_rotz", check_rot.z);
            PlayerPrefs.SetFloat("check_rotw", check_rot.w);

            // Setting "check" to 1 marks the saved position and rotation keys as present.
            PlayerPrefs.SetInt("check", 1);
        }
    }
}
