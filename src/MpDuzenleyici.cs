using UnityEngine;

public class MpDuzenleyici : MonoBehaviour {

    /// <summary>
    /// Static, so both players' names and ids are shared across scenes without an instance of this
    /// component.
    /// </summary>
    public static string BirinciOyuncuAd;
    public static string IkinciOyuncuAd;
    public static string BirinciOyuncuID;
    public static string IkinciOyuncuID;
    
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
