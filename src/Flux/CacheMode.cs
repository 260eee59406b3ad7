/*
 * Combinable flags for editor, runtime forward and runtime backwards caching, bits 1, 2 and 4.
 */
using System;
using System.Runtime.CompilerServices;

namespace Flux
{
	[Flags]
	public enum CacheMode
	{
		Editor = 0x1,
		RuntimeForward = 0x2,
		RuntimeBackwards = 0x4
	}
}
