// Stand-in for UnityEngine's rendering side: there is no renderer, so these store their values;
// art (Sprite, Texture2D, Material) is a blank placeholder.
using System.IO;

namespace UnityEngine
{
    public class Texture : Object { }
    public class Texture2D : Texture { public Texture2D(int width, int height) { } }
    public class Sprite : Object { }
    public class Material : Object { public Color color = Color.white; }

    public class Renderer : Component
    {
        public Material[] materials = new Material[0];
    }

    public class Camera : Behaviour
    {
        public float far = 1000f;

        public static Camera main
        {
            get
            {
                foreach (GameObject g in GameObject.All.ToArray())
                {
                    if (g.tag != "MainCamera" || !g.activeInHierarchy) continue;
                    Camera c = g.GetComponent<Camera>();
                    if (c != null && c.enabled) return c;
                }
                return null;
            }
        }
    }

    public class Light : Behaviour
    {
        public float intensity = 1f;
        public Color color = Color.white;
    }

    public class LensFlare : Behaviour
    {
        public float brightness = 1f;
    }

    public class ParticleSystem : Component
    {
        public float startSpeed, emissionRate, startLifetime, startSize;
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public static class Gizmos
    {
        public static Color color;
        public static void DrawSphere(Vector3 center, float radius) { }
    }

    public class TextAsset : Object
    {
        public string text;
    }

    public static class Resources
    {
        // Reads Resources/<path>.* beside the program.
        public static T Load<T>(string path) where T : Object
        {
            string dir = Path.Combine(System.AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path) ?? "");
            // Any type other than TextAsset gives null here, whereas Unity can load any asset type
            // from a Resources folder.
            if (typeof(T) != typeof(TextAsset) || !Directory.Exists(dir)) return null;
            string[] found = Directory.GetFiles(dir, Path.GetFileName(path) + ".*");
            if (found.Length == 0) return null;
            return (T)(Object)new TextAsset { name = Path.GetFileName(path), text = File.ReadAllText(found[0]) };
        }
    }
}
