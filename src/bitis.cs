using UnityEngine;

public class bitis : MonoBehaviour
{
	public bool once = true;

	public Transform Kaybettiniz;

	// The ground below the track: the local player's car falling onto it loses the race once and
	// tells the other side that it won.
	void OnTriggerEnter(Collider other)
	{
		if (once && other.transform.root.CompareTag("birinci"))
		{
			once = false;
			CokOyuncuHaraket oyuncu = other.transform.root.GetComponent<CokOyuncuHaraket>();
			oyuncu.AsagiDustumBool = true;
			oyuncu.BitiseGeldim(0, Camera.main.GetComponent<sahne_ayarlar>().oyun_zaman, 0);
			Kaybettiniz.gameObject.SetActive(true);
		}
	}
}
