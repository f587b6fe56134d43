// Stand-in of the in-house engine ActionLib (headless): the hook for MonoGame's trace output.
using System;

namespace ActionLib.Common.Utils
{
	public static class MonoGamePatching
	{
		/// <summary>Receives MonoGame trace messages as a format and its arguments (none arrive headless).</summary>
		public static Action<string, object[]> traceFormatHandler;
	}
}
