using UnityEngine;

public class printer : MonoBehaviour 
{
	IsGround groundCheck;
	public float torque;

	void Start ()
	{
		groundCheck = GetComponent<IsGround>();
	}
	
	void FixedUpdate ()
	{
		if(groundCheck.Ground)
		{
			// A roll (z) modulo 180 below 90 is turned back by torque about the forward axis, above
			// 90 the other way; a one degree band near 0 and 180 is left alone.
			if(transform.localEulerAngles.z % 180 < 90)
			{
				if(transform.localEulerAngles.z % 180 > 1)
				{
					GetComponent<Rigidbody>().AddTorque(torque * -transform.forward * Time.fixedDeltaTime);
				}
			}
			else if(transform.localEulerAngles.z % 180 > 90)
			{
				if(transform.localEulerAngles.z % 180 < 179)
				{
					GetComponent<Rigidbody>().AddTorque(torque * transform.forward * Time.fixedDeltaTime);
				}
			}
		}
	}
}
