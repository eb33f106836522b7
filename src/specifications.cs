using UnityEngine;

public class specifications : MonoBehaviour
{
	// Widths the garage's four stat bars animate to; the inspector values are the truck's own,
	// Start adds the bought upgrades.
	public float power;
	public float suspantion;
	public float friction;
	public float fren;

	// How much a bar grows with upgrade tier 0, 1 and 2 (shown as "+N").
	public int[] kacKac = new int[3];
	// Price of upgrade tier 0, 1 and 2.
	public int[] ucret = new int[3];
	// Price of the truck.
	public int money;

	bool ilk = true;
	float power_, suspantion_, friction_, fren_;

	// Unity calls Start once; the garage calls it again after each upgrade, so the stats are
	// always rebuilt from the inspector values kept on the first call.
	public void Start()
	{
		if (ilk)
		{
			power_ = power;
			suspantion_ = suspantion;
			friction_ = friction;
			fren_ = fren;
			ilk = false;
		}

		// The truck's number is its place under Araclar.
		int n = transform.GetSiblingIndex();
		power = power_ + Eklenen("TruckUpgradePower" + n);
		suspantion = suspantion_ + Eklenen("TruckUpgradeSuspantion" + n);
		friction = friction_ + Eklenen("TruckUpgradeTutunma" + n);
		fren = fren_ + Eklenen("TruckUpgradeFren" + n);
	}

	// Sum of kacKac over the bought tiers (key + tier equal to 1).
	int Eklenen(string anahtar)
	{
		int toplam = 0;
		for (int t = 0; t < kacKac.Length; t++)
		{
			if (PlayerPrefs.GetInt(anahtar + t) == 1)
			{
				toplam += kacKac[t];
			}
		}
		return toplam;
	}
}
