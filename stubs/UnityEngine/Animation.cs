// Stand-in for Unity's animation types: no clips are in the repo, so a played state only keeps its name and runs one second of game time.
using System;

namespace UnityEngine
{
    public class Motion : Object { }

    public struct Keyframe
    {
        public float time;
    }

    public class AnimationCurve
    {
        public Keyframe[] keys = new Keyframe[0];
    }

    public sealed class AnimationClip : Motion
    {
        public float length { get; set; }
        public void SampleAnimation(GameObject go, float time) { }
    }

    public class RuntimeAnimatorController : Object { }

    public struct AnimatorStateInfo
    {
        internal int m_Name;
        internal int m_FullPath;
        internal float m_NormalizedTime;
        internal float m_Length;

        public int fullPathHash { get { return m_FullPath; } }
        public int shortNameHash { get { return m_Name; } }
        public float normalizedTime { get { return m_NormalizedTime; } }
        public float length { get { return m_Length; } }
        /// <summary>
        /// Always false here, whereas Unity reports whether the state's clip loops.
        /// </summary>
        public bool loop { get { return false; } }
        public bool IsName(string name) { int h = Animator.StringToHash(name); return h == m_Name || h == m_FullPath; }
    }

    public struct AnimatorClipInfo
    {
        public AnimationClip clip { get { return null; } }
    }

    public class Animator : Behaviour
    {
        // A state without its clip lasts this long.
        const float StateLength = 1f;

        int m_NameHash = StringToHash("");
        int m_FullPathHash = StringToHash("Base Layer.");
        float m_StartTime;
        float m_StartNormalized;
        float m_Updated;

        public float speed { get; set; } = 1f;
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }

        public static int StringToHash(string name)
        {
            uint h = 2166136261;
            foreach (char c in name) h = (h ^ c) * 16777619;
            return (int)h;
        }

        public void Play(string stateName) { Play(stateName, -1, float.NegativeInfinity); }
        public void Play(string stateName, int layer) { Play(stateName, layer, float.NegativeInfinity); }

        public void Play(string stateName, int layer, float normalizedTime)
        {
            Play(StringToHash(stateName), layer, normalizedTime);
            m_FullPathHash = StringToHash("Base Layer." + stateName);
        }

        // A state named by its hash (short name or full path) reports that hash as both.
        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
            m_NameHash = m_FullPathHash = stateNameHash;
            m_StartTime = Time.time;
            m_StartNormalized = float.IsNegativeInfinity(normalizedTime) ? 0f : normalizedTime;
            m_Updated = 0f;
        }

        /// <summary>
        /// Switches state at once with no blend over transitionDuration, unlike Unity's CrossFade.
        /// </summary>
        public void CrossFade(string stateName, float transitionDuration, int layer, float normalizedTime) { Play(stateName, layer, normalizedTime); }

        public void Update(float deltaTime) { m_Updated += deltaTime; }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            // Speed scales the whole time since Play, so changing it mid-state rescales time
            // already played, unlike Unity, where a new speed affects only later time.
            float elapsed = (Time.time - m_StartTime + m_Updated) * speed;
            return new AnimatorStateInfo
            {
                m_Name = m_NameHash,
                m_FullPath = m_FullPathHash,
                m_NormalizedTime = m_StartNormalized + elapsed / StateLength,
                m_Length = StateLength,
            };
        }

        /// <summary>
        /// Always empty here, whereas Unity lists the clips of the current state.
        /// </summary>
        public AnimatorClipInfo[] GetCurrentAnimatorClipInfo(int layerIndex) { return new AnimatorClipInfo[0]; }

        readonly System.Collections.Generic.Dictionary<string, object> m_Parameters = new System.Collections.Generic.Dictionary<string, object>();
        readonly System.Collections.Generic.Dictionary<int, float> m_LayerWeights = new System.Collections.Generic.Dictionary<int, float>();

        public void SetFloat(string name, float value) { m_Parameters[name] = value; }
        public void SetLayerWeight(int layerIndex, float weight) { m_LayerWeights[layerIndex] = weight; }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
        public void Clear() { }
    }
}
