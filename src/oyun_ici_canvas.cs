/*
 * Only carries an inspector-set kilitacildi string; its Start and Update do nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class oyun_ici_canvas : MonoBehaviour 
{
	public string kilitacildi;
	
	void Start () 
	{
	
	}
	
	void Update () 
	{
	
	}
}
