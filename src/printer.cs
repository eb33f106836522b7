using UnityEngine;

public class printer : MonoBehaviour 
{
	IsGround gruondIs;
	public float torque;

	void Start ()
	{
		gruondIs = GetComponent<IsGround>();
	}
	
	void FixedUpdate ()
	{
		if(gruondIs.Ground)
		{
			// z modulo 180 below 90 gets upward torque, above 90 the opposite; a one degree band
			// near 0 and 180 is left alone.
			if(transform.localEulerAngles.z % 180 < 90)
			{
				if(transform.localEulerAngles.z % 180 > 1)
				{
					GetComponent<Rigidbody>().AddTorque(torque * transform.up * Time.fixedDeltaTime);
				}
			}
			else if(transform.localEulerAngles.z % 180 > 90)
			{
				if(transform.localEulerAngles.z % 180 < 179)
				{
					GetComponent<Rigidbody>().AddTorque(torque * -transform.up * Time.fixedDeltaTime);
				}
			}
		}
	}
}
