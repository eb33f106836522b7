using UnityEngine;

public class Agac_SON : MonoBehaviour
{
	// The truck's body and a point ahead of it on the truck; set by sahne_ayarlar before Baslat.
	public Transform Truck;
	public Transform Truck_forward;
	// Trees farther than this from the truck are hidden.
	public float mesafe = 150f;

	bool basladi;

	public void Baslat()
	{
		basladi = true;
		Guncelle();
	}

	void Update()
	{
		if (basladi)
		{
			Guncelle();
		}
	}

	// Only the trees (children) near the truck and ahead of it stay active.
	void Guncelle()
	{
		Vector3 ileri = Truck_forward.position - Truck.position;
		for (int i = 0; i < transform.childCount; i++)
		{
			Transform agac = transform.GetChild(i);
			Vector3 fark = agac.position - Truck.position;
			bool yakin = fark.magnitude <= mesafe;
			bool onde = Vector3.Dot(fark, ileri) > 0;
			agac.gameObject.SetActive(yakin && onde);
		}
	}
}
