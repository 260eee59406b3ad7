// Stand-in for BestHTTP's HTTPResponse: status, headers (names in lower case) and body of an answered request.
using System;
using System.Collections.Generic;
using System.Text;

namespace BestHTTP
{
    public class HTTPResponse : IDisposable
    {
        readonly List<byte[]> m_Fragments = new List<byte[]>();

        public int StatusCode { get; internal set; }

        public string Message { get; internal set; }

        public bool IsSuccess { get { return (StatusCode >= 200 && StatusCode < 300) || StatusCode == 304; } }

        public Dictionary<string, List<string>> Headers { get; } = new Dictionary<string, List<string>>();

        public byte[] Data { get; internal set; }

        public string DataAsText { get { return Data == null ? null : Encoding.UTF8.GetString(Data); } }

        public bool IsStreamingFinished { get; internal set; }

        public string GetFirstHeaderValue(string name)
        {
            List<string> values;
            return Headers.TryGetValue(name.ToLowerInvariant(), out values) && values.Count > 0 ? values[0] : null;
        }

        // The fragments read since the last call, or null when none came.
        public List<byte[]> GetStreamedFragments()
        {
            lock (m_Fragments)
            {
                if (m_Fragments.Count == 0) return null;
                var result = new List<byte[]>(m_Fragments);
                m_Fragments.Clear();
                return result;
            }
        }

        internal bool HasFragments { get { lock (m_Fragments) return m_Fragments.Count > 0; } }

        internal void AddFragment(byte[] fragment) { lock (m_Fragments) m_Fragments.Add(fragment); }

        internal void AddHeader(string name, IEnumerable<string> values)
        {
            name = name.ToLowerInvariant();
            List<string> list;
            if (!Headers.TryGetValue(name, out list)) Headers[name] = list = new List<string>();
            list.AddRange(values);
        }

        public void Dispose()
        {
            Data = null;
            lock (m_Fragments) m_Fragments.Clear();
        }
    }
}
