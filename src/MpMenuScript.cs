/*
 * Switches the multiplayer menu buttons by login state.
 */
using UnityEngine;
using UnityEngine.UI;

public class MpMenuScript : MonoBehaviour {

    public Multi mult;

    public Button GirisYap;
    public Button Cikis;
    public Button Esbul;

    // Use this for initialization
    void Start () {
        mult = new Multi();
        
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    //Giris Yapildi mi ?
    public void girisYapildiMi(bool girisYapildiMii)
    {
        // When logged in, only Esbul and Cikis can be clicked. When logged out, only GirisYap can
        // be clicked. The two groups are never clickable at the same time.
        if (girisYapildiMii)
        {
            GirisYap.interactable = false;
            Esbul.interactable = true;
            Cikis.interactable = true;
        }
        else
        {
            GirisYap.interactable = true;
            Esbul.interactable = false;
            Cikis.interactable = false;
        }

    }

}
