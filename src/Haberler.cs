using UnityEngine;
using UnityEngine.UI;

public class Haberler : MonoBehaviour
{
	// The headlines, filled by ItemLoader in the chosen language.
	public string[] Haber = new string[5];
	// Seconds each headline stays.
	public float sure = 5f;

	int sira;
	float zaman;

	void Update()
	{
		if (Haber.Length == 0) return;
		zaman += Time.deltaTime;
		if (zaman >= sure)
		{
			zaman = 0;
			sira = (sira + 1) % Haber.Length;
		}
		// Written every frame, so a change of language shows at once.
		GetComponent<Text>().text = Haber[sira];
	}
}
