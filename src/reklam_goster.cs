/*
 * Exposes reklam_gost, for UI events, which forwards to static reklamAl.InsterstitialGoster.
 */
using UnityEngine;

public class reklam_goster : MonoBehaviour
{

	void Start () 
	{
	
	}
	
	void Update () 
	{
	
	}
	
	public void reklam_gost()
	{
		reklamAl.InsterstitialGoster ();
	}
}
