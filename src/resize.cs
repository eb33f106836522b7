/*
 * Each frame, narrows this RectTransform by how far its x lies past Size's x. For example, width
 * 200, x 50 and Size x 40 give 190; a negative gap widens it.
 */
using UnityEngine;

public class resize : MonoBehaviour 
{
	public Transform Size;

	private float eski;

	void Start () 
	{
		eski = transform.GetComponent<RectTransform>().sizeDelta.x;
	}
	
	void Update () 
	{
		transform.GetComponent<RectTransform>().sizeDelta = new Vector2(transform.GetComponent<RectTransform>().sizeDelta.x - (transform.position.x - Size.position.x),transform.GetComponent<RectTransform>().sizeDelta.y);
	}
}
