using UnityEngine;

public class IsGround : MonoBehaviour
{
	// True while the wheel touches something: the truck reads it to slow only the wheels on the
	// ground, printer to right itself only when it stands on something.
	public bool Ground;

	void OnCollisionEnter(Collision col)
	{
		Ground = true;
	}

	void OnCollisionStay(Collision col)
	{
		Ground = true;
	}

	void OnCollisionExit(Collision col)
	{
		Ground = false;
	}
}
