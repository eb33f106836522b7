/*
 * Drives a physics vehicle from keyboard input each frame. W and S spin every wheel Rigidbody with
 * opposite torques about its forward axis. A and D ease the target rotation of two or four
 * steering ConfigurableJoints toward one of two turned poses, and releasing both keys eases them
 * back to identity. RPM scales the torque, hiz scales the steering speed, and frame time scales
 * both.
 */
using UnityEngine;

public class motor : MonoBehaviour 
{
	public Transform[] tekerler;
	public float RPM;
	
	public Transform[] tekerlerDonen;
	public float hiz;
	
	public Transform[] sabitTut;
	
	void Start () 
	{
	
	}
	
	void Update () 
	{
	
		// Holding W and S together applies no torque. For example, RPM 100 and a 0.02 s frame give
		// a torque of 64 along each wheel's negative forward axis.
		if(Input.GetKey(KeyCode.W) && !Input.GetKey(KeyCode.S))
		{
			for (int i = 0; i < tekerler.Length;i++)
			{
				tekerler[i].GetComponent<Rigidbody>().AddTorque(-RPM * tekerler[i].transform.forward * 32f * Time.deltaTime, ForceMode.Force);
			}
		}
		if(Input.GetKey(KeyCode.S) && !Input.GetKey(KeyCode.W))
		{
			for (int i = 0; i < tekerler.Length;i++)
			{
				tekerler[i].GetComponent<Rigidbody>().AddTorque(RPM * tekerler[i].transform.forward * 32f * Time.deltaTime, ForceMode.Force);
			}
		}
		
		
		// At least two steering joints are required. The third and fourth variables hold the first
		// joint as a placeholder and are only used when exactly four are given.
		ConfigurableJoint on = tekerlerDonen[0].GetComponent<ConfigurableJoint>();
		ConfigurableJoint iki = tekerlerDonen[1].GetComponent<ConfigurableJoint>();
		ConfigurableJoint uc = tekerlerDonen[0].GetComponent<ConfigurableJoint>();
		ConfigurableJoint dort = tekerlerDonen[0].GetComponent<ConfigurableJoint>();
		if(tekerlerDonen.Length == 4)
		{
			uc = tekerlerDonen[2].GetComponent<ConfigurableJoint>();
			dort = tekerlerDonen[3].GetComponent<ConfigurableJoint>();
		}
		
		if(Input.GetKey(KeyCode.A))
		{
			// The Slerp factor deltaTime/2*hiz moves the joint part of the way each frame. For
			// example, a 0.02 s frame and hiz 5 give 0.05, so the joint approaches the pose
			// gradually.
			on.targetRotation = Quaternion.Slerp(on.targetRotation, new Quaternion(1, 0, 0, 1), Time.deltaTime / 2 * hiz);
			iki.targetRotation = Quaternion.Slerp(iki.targetRotation, new Quaternion(1, 0, 0, 1), Time.deltaTime / 2 * hiz);
			if(tekerlerDonen.Length == 4)
			{
				uc.targetRotation = Quaternion.Slerp(uc.targetRotation, new Quaternion(1, 0, 0, 1), Time.deltaTime / 2 * hiz);
				dort.targetRotation = Quaternion.Slerp(dort.targetRotation, new Quaternion(1, 0, 0, 1), Time.deltaTime / 2 * hiz);
			}
		}
		// Holding A and D together runs both blends in one frame, A's first.
		if(Input.GetKey(KeyCode.D))
		{
			on.targetRotation = Quaternion.Slerp(on.targetRotation, new Quaternion(-1, 0, 0, 1), Time.deltaTime / 2 * hiz);
			iki.targetRotation = Quaternion.Slerp(iki.targetRotation, new Quaternion(-1, 0, 0, 1), Time.deltaTime / 2 * hiz);
			if(tekerlerDonen.Length == 4)
			{
				uc.targetRotation = Quaternion.Slerp(uc.targetRotation, new Quaternion(-1, 0, 0, 1), Time.deltaTime / 2 * hiz);
				dort.targetRotation = Quaternion.Slerp(dort.targetRotation, new Quaternion(-1, 0, 0, 1), Time.deltaTime / 2 * hiz);
			}
		}
		else if(!Input.GetKey(KeyCode.D) && !Input.GetKey(KeyCode.A))
		{
			on.targetRotation = Quaternion.Slerp(on.targetRotation, new Quaternion(0, 0, 0, 1), Time.deltaTime / 2 * hiz * 5);
			iki.targetRotation = Quaternion.Slerp(iki.targetRotation, new Quaternion(0, 0, 0, 1), Time.deltaTime / 2 * hiz * 5);
			if(tekerlerDonen.Length == 4)
			{
				uc.targetRotation = Quaternion.Slerp(uc.targetRotation, new Quaternion(0, 0, 0, 1), Time.deltaTime / 2 * hiz);
				dort.targetRotation = Quaternion.Slerp(dort.targetRotation, new Quaternion(0, 0, 0, 1), Time.deltaTime / 2 * hiz);
			}
		}
	}
}
