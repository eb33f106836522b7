// Stand-in for Unity's settings and device facts: stored values, read from this machine where it can tell.
using System;
using System.Globalization;

namespace UnityEngine
{
    public enum SystemLanguage { Arabic, Chinese, English, French, German, Italian, Japanese, Korean, Portuguese, Russian, Spanish, Turkish, Unknown }

    public static class Application
    {
        public static int loadedLevel;
        [Obsolete("use SceneManager.LoadScene")]
        public static void LoadLevel(int index) { Host.LoadScene(index); }

        public static SystemLanguage systemLanguage
        {
            get
            {
                string english = CultureInfo.CurrentCulture.Parent.EnglishName;
                foreach (SystemLanguage l in Enum.GetValues(typeof(SystemLanguage)))
                    if (english.StartsWith(l.ToString())) return l;
                return SystemLanguage.Unknown;
            }
        }
    }

    public enum FogMode { Linear = 1, Exponential, ExponentialSquared }

    public static class RenderSettings
    {
        public static Material skybox;
        public static FogMode fogMode;
        public static float fogDensity;
        public static Color fogColor;
        public static Rendering.AmbientMode ambientMode;
        public static float ambientIntensity;
        public static Color ambientSkyColor, ambientEquatorColor, ambientGroundColor;
    }

    public static class QualitySettings
    {
        public static int qualityLevel { get; private set; }
        public static float shadowDistance;
        public static int antiAliasing;
        public static void SetQualityLevel(int index) { qualityLevel = index; }
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) { qualityLevel = index; }
    }

    public static class SystemInfo
    {
        public static int processorCount { get { return Environment.ProcessorCount; } }
        public static int systemMemorySize { get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); } }
        /// <summary>
        /// Fixed at 0 here, while Unity reports the processor frequency in MHz; graphicsMemorySize
        /// likewise gives 0 instead of the video memory size.
        /// </summary>
        public static int processorFrequency { get { return 0; } }
        public static int graphicsMemorySize { get { return 0; } }
    }

    public static class Screen
    {
        public static int width = 1280;
        public static int height = 720;
    }
}

namespace UnityEngine.Rendering
{
    public enum AmbientMode { Skybox, Trilight, Flat = 3, Custom }
}
