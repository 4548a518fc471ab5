/*
 * Declares an opaque 8-byte value type with native layout; the declared Size matches its one long
 * field, so there is no padding.
 */
namespace App.Interop.Packed
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using Microsoft.VisualC;

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct PackedValue
	{
		private long value;
	}
}
