using UnityEngine;

public class DinamikFriction : MonoBehaviour
{
	// Grip level set by each race before baslangic: 0 dry road, 1 damp, 2 rain, 3 snow, 4 ice.
	public int seviye;

	// The ground's physic materials; each of them gets the level's friction.
	public PhysicMaterial[] zemin = new PhysicMaterial[0];

	// One value per level, 0 to 4.
	public float[] dinamikSurtunme = new float[] { 1f, 0.8f, 0.6f, 0.4f, 0.2f };
	public float[] statikSurtunme = new float[] { 1f, 0.85f, 0.65f, 0.45f, 0.25f };

	public void baslangic()
	{
		// A level outside 0..4 takes the nearest one.
		int s = seviye;
		if (s < 0) s = 0;
		if (s > dinamikSurtunme.Length - 1) s = dinamikSurtunme.Length - 1;

		for (int i = 0; i < zemin.Length; i++)
		{
			if (zemin[i] == null) continue;
			zemin[i].dynamicFriction = dinamikSurtunme[s];
			zemin[i].staticFriction = statikSurtunme[s];
		}
	}
}
