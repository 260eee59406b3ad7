// Stand-in for AVPro Video's MediaPlayer: opens a video file and keeps its playback state; no video is decoded here, so an opened video that plays has no length and is finished.
using System.IO;
using UnityEngine;

namespace RenderHeads.Media.AVProVideo
{
    public interface IMediaControl
    {
        void Play();

        void Pause();

        void Rewind();

        bool IsPlaying();

        bool IsPaused();

        bool IsFinished();
    }

    public class MediaPlayer : MonoBehaviour
    {
        public enum FileLocation
        {
            AbsolutePathOrURL,
            RelativeToStreamingAssetsFolder
        }

        public FileLocation m_VideoLocation = FileLocation.RelativeToStreamingAssetsFolder;

        public string m_VideoPath;

        readonly Playback m_Control = new Playback();

        public IMediaControl Control { get { return m_Control; } }

        public bool OpenVideoFromFile(FileLocation location, string path, bool autoPlay = true)
        {
            CloseVideo();
            string full = location == FileLocation.RelativeToStreamingAssetsFolder ? Path.Combine(Application.streamingAssetsPath, path) : path;
            if (!File.Exists(full))
            {
                Debug.LogError("[AVProVideo] Failed to open " + full);
                return false;
            }
            m_Control.m_Opened = true;
            if (autoPlay) m_Control.Play();
            return true;
        }

        public void CloseVideo()
        {
            m_Control.m_Opened = m_Control.m_Started = m_Control.m_Paused = false;
        }

        class Playback : IMediaControl
        {
            internal bool m_Opened;
            internal bool m_Started;
            internal bool m_Paused;

            public void Play()
            {
                m_Started = m_Opened;
                m_Paused = false;
            }

            public void Pause() { m_Paused = m_Started; }

            // A video of no length is at its start and at its end alike.
            public void Rewind() { }

            public bool IsPlaying() { return false; }

            public bool IsPaused() { return m_Paused; }

            public bool IsFinished() { return m_Started && !m_Paused; }
        }
    }
}
