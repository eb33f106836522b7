/*
 * Mirrors another player's object from the gelenKonum and gelenRotasyon fields, which are set from
 * outside this class, and touches the transform only when one of them changes between frames. A
 * coroutine, started in Start when LayerDegissinMi is set or later through Cagir, moves the object
 * to layer 0 after three seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MPIkinciOyuncu : MonoBehaviour {
    private Vector3 yeniKonum;
    private Vector3 eskiKonum;
    private Vector3 eskiRotasyon;

    public Vector3 gelenKonum;
    public Vector3 gelenRotasyon;
    public bool LayerDegissinMi;

    void Start () {
        Multi mult = Multi.Instance;
        if (LayerDegissinMi)
            StartCoroutine (wait ());
    }

    public void Cagir()
    {
        StartCoroutine(wait());
    }
    
    public IEnumerator wait()
    {
        // Timing uses scaled time, so a zero timeScale holds the layer change back.
        yield return new WaitForSeconds(3);
        gameObject.layer = 0;

    }
     void Update () {
        Multi mult = Multi.Instance;
        // Keeping last frame's value lets the comparison below detect a new position.
        eskiKonum = yeniKonum;
        // Position and rotation are applied when the received position changes; a new rotation
        // alone turns the car where it stands.
        yeniKonum = gelenKonum;

        if (eskiKonum!=yeniKonum)
        {
            gameObject.transform.position = yeniKonum;
            gameObject.transform.eulerAngles = gelenRotasyon;
        }
        else if (eskiRotasyon != gelenRotasyon)
        {
            gameObject.transform.eulerAngles = gelenRotasyon;
        }
        // Updated after both branches so the next frame compares against the rotation just seen.
        eskiRotasyon = gelenRotasyon;

        


    }

}
