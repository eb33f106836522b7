/*
 * Acts as a finish-line trigger for the car tagged birinci. On the first qualifying entry it
 * disables the orbit camera, reports the finish to CokOyuncuHaraket with the scene's game time,
 * marks it finished and shows Kazandiniz.
 */
using UnityEngine;

public class multiBitis : MonoBehaviour 
{
	private int bayrak;
	private bool once;

	public Transform BirinciOyuncu;
	public Transform Kazandiniz;

	void Start () 
	{
		// A missing bayrak key reads as 0, which selects the stricter check below.
		bayrak = PlayerPrefs.GetInt("bayrak");
	}

	void OnTriggerEnter(Collider other)
	{
		// Only this side's car finishes, once, and not after the other side has finished first.
		if (once || !other.transform.root.CompareTag("birinci") || BirinciOyuncu.GetComponent<CokOyuncuHaraket>().BitiseGeldimBool)
		{
			return;
		}
		if(bayrak == 0)
		{
			// With bayrak 0, the finish only counts if a fixed nested child of the car selected by
			// araba is active; otherwise a later entry may still count.
			if(BirinciOyuncu.GetChild((int)BirinciOyuncu.GetComponent<CokOyuncuHaraket>().araba).GetChild(0).GetChild(0).GetChild(0).gameObject.activeSelf)
			{
				Camera.main.GetComponent<bl_CameraOrbit>().enabled = false;
				
				BirinciOyuncu.GetComponent<CokOyuncuHaraket>().BitiseGeldim(1.0f,Camera.main.GetComponent<sahne_ayarlar>().oyun_zaman,0);
				BirinciOyuncu.GetComponent<CokOyuncuHaraket>().BitiseGeldimBool = true;
				Kazandiniz.gameObject.SetActive(true);
				once = true;
			}
		}
		else
		{
			Camera.main.GetComponent<bl_CameraOrbit>().enabled = false;
			
			BirinciOyuncu.GetComponent<CokOyuncuHaraket>().BitiseGeldim(1.0f,Camera.main.GetComponent<sahne_ayarlar>().oyun_zaman,0);
			BirinciOyuncu.GetComponent<CokOyuncuHaraket>().BitiseGeldimBool = true;
			Kazandiniz.gameObject.SetActive(true);
			once = true;
		}
	}
}
