// Stand-in for Flux's FrameRange: an inclusive span of frames on a sequence's timeline.
namespace Flux
{
	public enum FrameRangeOverlap
	{
		MissOnLeft,
		MissOnRight,
		IsContained,
		ContainsFull,
		ContainsStart,
		ContainsEnd
	}

	[System.Serializable]
	public struct FrameRange
	{
		[UnityEngine.SerializeField] private int _start;
		[UnityEngine.SerializeField] private int _end;

		public FrameRange(int start, int end)
		{
			_start = start;
			_end = end;
		}

		public int Start { get { return _start; } set { _start = value; } }
		public int End { get { return _end; } set { _end = value; } }
		public int Length { get { return _end - _start; } set { _end = _start + value; } }

		// The frame brought inside the range.
		public int Cull(int frame)
		{
			return frame < _start ? _start : (frame > _end ? _end : frame);
		}

		public bool Contains(int frameNumber)
		{
			return frameNumber >= _start && frameNumber <= _end;
		}

		public bool ContainsExclusive(int frameNumber)
		{
			return frameNumber > _start && frameNumber < _end;
		}

		public bool Collides(FrameRange other)
		{
			return _start < other._end && _end > other._start;
		}

		public bool Overlaps(FrameRange other)
		{
			return _start <= other._end && _end >= other._start;
		}

		// Where other lies against this range.
		public FrameRangeOverlap GetOverlap(FrameRange other)
		{
			if (other._end < _start) return FrameRangeOverlap.MissOnLeft;
			if (other._start > _end) return FrameRangeOverlap.MissOnRight;
			if (other._start >= _start && other._end <= _end) return FrameRangeOverlap.IsContained;
			if (other._start < _start && other._end > _end) return FrameRangeOverlap.ContainsFull;
			return other._start < _start ? FrameRangeOverlap.ContainsStart : FrameRangeOverlap.ContainsEnd;
		}

		public static bool operator ==(FrameRange a, FrameRange b) { return a._start == b._start && a._end == b._end; }
		public static bool operator !=(FrameRange a, FrameRange b) { return !(a == b); }

		public override bool Equals(object obj) { return obj is FrameRange && this == (FrameRange)obj; }
		public override int GetHashCode() { return _start * 397 ^ _end; }
		public override string ToString() { return string.Format("[{0}; {1}]", _start, _end); }
	}
}
