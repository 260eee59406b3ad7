/*
 * Assertion and logging entry points whose bodies are all empty, so every call to them, including
 * the asserts in StringManager, has no effect.
 */
using UnityEngine;

namespace PrideRia
{
	public class Sys
	{
		public Sys()
		{
		}

		public static void Assert( bool exp, string message )
		{
		}

		public static void Log( object message )
		{
		}

		public static void Log( object message, UnityEngine.Object context )
		{
		}

		public static void LogError( object message )
		{
		}

		public static void LogError( object message, UnityEngine.Object context )
		{
		}

		public static void LogWarning( object message )
		{
		}

		public static void LogWarning( object message, UnityEngine.Object context )
		{
		}
	}
}
