using UnityEngine;
using UnityEngine.EventSystems;

public class SteeringWheel : MonoBehaviour, IPointerDownHandler, IDragHandler, IPointerUpHandler
{
	// The wheel turns at most this many degrees either way.
	public float maksimumAci = 200f;
	// Degrees per second the released wheel turns back to the centre.
	public float donusHizi = 400f;

	// Current angle in degrees, clockwise (right) positive.
	float aci;
	// Pointer angle around the wheel's centre at the last event.
	float oncekiAci;
	bool tutuluyor;

	// -1 full left .. 1 full right.
	public float GetClampedValue()
	{
		return aci / maksimumAci;
	}

	public void OnPointerDown(PointerEventData eventData)
	{
		tutuluyor = true;
		oncekiAci = PointerAci(eventData.position);
	}

	public void OnDrag(PointerEventData eventData)
	{
		float yeniAci = PointerAci(eventData.position);
		// Screen angles grow anticlockwise; the step is wrapped so crossing ±180 does not jump.
		float fark = yeniAci - oncekiAci;
		if (fark > 180f) fark -= 360f;
		if (fark < -180f) fark += 360f;
		oncekiAci = yeniAci;

		aci = Mathf.Clamp(aci - fark, -maksimumAci, maksimumAci);
		Dondur();
	}

	public void OnPointerUp(PointerEventData eventData)
	{
		OnDrag(eventData);
		tutuluyor = false;
	}

	void Update()
	{
		// Released, the wheel turns back to 0.
		if (!tutuluyor && aci != 0f)
		{
			aci = Mathf.MoveTowards(aci, 0f, donusHizi * Time.deltaTime);
			Dondur();
		}
	}

	// Angle in degrees of the pointer around the wheel's centre on the screen.
	float PointerAci(Vector2 pozisyon)
	{
		Vector2 merkez = transform.position;
		Vector2 yon = pozisyon - merkez;
		return (float)System.Math.Atan2(yon.y, yon.x) * Mathf.Rad2Deg;
	}

	void Dondur()
	{
		// A clockwise turn on screen is a negative z rotation.
		transform.localEulerAngles = new Vector3(0f, 0f, -aci);
	}
}
