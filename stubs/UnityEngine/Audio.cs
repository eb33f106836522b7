// Stand-in for UnityEngine's audio: AudioSource keeps its play position, AudioClip is a blank clip.
using System;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        int samples, frequency = 1;
        public float length { get { return (float)samples / frequency; } }
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, samples = lengthSamples, frequency = Math.Max(1, frequency) };
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public float pitch = 1f;
        public float spatialBlend;
        public float minDistance = 1f;
        public bool playOnAwake = true;
        public bool loop;
        public float time;
        public Audio.AudioMixerGroup outputAudioMixerGroup;
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = true; time = 0f; }
        public void Stop() { isPlaying = false; time = 0f; }

        internal void Advance(float dt)
        {
            if (!isPlaying || !isActiveAndEnabled) return;
            float length = clip == null ? 0f : clip.length;
            time += dt * pitch;
            if (time < length) return;
            if (loop && length > 0f) time %= length;
            else { time = length; isPlaying = false; }
        }
    }

    public static class AudioListener
    {
        public static float volume = 1f;
    }

    public enum AudioReverbPreset { Off, Generic, Forest, User }

    public class AudioReverbZone : Behaviour
    {
        public AudioReverbPreset reverbPreset;
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixerGroup : Object { }
}
