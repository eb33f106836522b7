// The host's part shared by the example and the tests: builds the objects that the game's scripts
// look up, as a scene would hold them, and wires them into the scripts' inspector fields.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static partial class SahneKurucu
{
    // A UI object (RectTransform, Text, Image, Button) with `genislik` children on `derinlik` levels.
    public static GameObject Dugum(string ad, Transform ebeveyn = null, int genislik = 0, int derinlik = 0)
    {
        GameObject go = new GameObject(ad, typeof(RectTransform), typeof(Text), typeof(Image), typeof(Button));
        if (ebeveyn != null) go.transform.SetParent(ebeveyn, false);
        for (int i = 0; derinlik > 0 && i < genislik; i++) Dugum(ad + "/" + i, go.transform, genislik, derinlik - 1);
        return go;
    }

    // A plain child object with the given components.
    public static Transform Parca(string ad, Transform ebeveyn, params Type[] turler)
    {
        Transform t = new GameObject(ad, turler).transform;
        t.SetParent(ebeveyn, false);
        return t;
    }

    // A script on a new object that stays inactive (no Awake yet) until Ac, so its fields can be set first.
    public static T Betik<T>(string ad, Transform ebeveyn = null, string etiket = "Untagged") where T : Component
    {
        GameObject go = new GameObject(ad);
        go.SetActive(false);
        go.tag = etiket;
        if (ebeveyn != null) go.transform.SetParent(ebeveyn, false);
        return go.AddComponent<T>();
    }

    public static void Ac(params Component[] betikler)
    {
        foreach (Component b in betikler) b.gameObject.SetActive(true);
    }

    // Fills each inspector field the scene left empty: UI fields and engine components get new
    // objects, arrays get `dizi` of them, art gets blank placeholders. The game's own scripts are wired by hand.
    public static T Doldur<T>(T betik, int genislik = 4, int derinlik = 2, int dizi = 4) where T : Component
    {
        foreach (FieldInfo f in betik.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            Type tur = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType;
            object deger = f.GetValue(betik);
            if (f.FieldType.IsArray)
            {
                Array eski = (Array)deger;
                if (eski != null && eski.Length > 0 && eski.GetValue(0) != null || !Doldurulur(tur)) continue;
                Array yeni = Array.CreateInstance(tur, dizi);
                for (int i = 0; i < dizi; i++) yeni.SetValue(Yeni(tur, f.Name + i, genislik, derinlik), i);
                f.SetValue(betik, yeni);
            }
            else if (Doldurulur(tur) && (deger == null || (deger is UnityEngine.Object && !(UnityEngine.Object)deger)))
                f.SetValue(betik, Yeni(tur, f.Name, genislik, derinlik));
        }
        return betik;
    }

    static bool Doldurulur(Type tur)
    {
        return tur == typeof(GameObject) || tur == typeof(Sprite) || tur == typeof(Material) || tur == typeof(Texture2D)
            || tur == typeof(AudioClip) || typeof(Component).IsAssignableFrom(tur) && !typeof(MonoBehaviour).IsAssignableFrom(tur);
    }

    static object Yeni(Type tur, string ad, int genislik, int derinlik)
    {
        if (tur == typeof(AudioClip)) return AudioClip.Create(ad, 44100, 1, 44100, false);
        if (tur == typeof(Texture2D)) return new Texture2D(1, 1);
        if (tur == typeof(Sprite) || tur == typeof(Material)) return Activator.CreateInstance(tur);
        GameObject go = Dugum(ad, null, genislik, derinlik);
        if (tur == typeof(GameObject)) return go;
        return go.GetComponent(tur) ?? go.AddComponent(tur);
    }
}
