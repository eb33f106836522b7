/*
 * Grows this UI element's size toward 42 by 57.2 at 40 units per second; once its width reaches 40
 * it calls sahne_ayarlar.Call on the main camera and hides its great-grandparent.
 */
using UnityEngine;

public class calistirpanel : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        this.transform.GetComponent<RectTransform>().sizeDelta = Vector2.MoveTowards(this.transform.GetComponent<RectTransform>().sizeDelta, new Vector2(42, 57.2f), Time.deltaTime * 40);

        if (this.transform.GetComponent<RectTransform>().sizeDelta.x >= 40)
        {
            Camera.main.GetComponent<sahne_ayarlar>().Call();
            this.transform.parent.parent.parent.gameObject.SetActive(false);
        }
    }
}
