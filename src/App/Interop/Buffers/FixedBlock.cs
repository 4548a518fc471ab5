/*
 * Reserves an opaque 64-byte block with native layout; the declared Size pads it, as the single
 * long field fills only 8 bytes.
 */
namespace App.Interop.Buffers
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using Microsoft.VisualC;

	[StructLayout(LayoutKind.Sequential, Size = 64)]
	[NativeCppClass]
	[MiscellaneousBits(64)]
	[UnsafeValueType]
	[DebugInfoInPDB]
	internal struct FixedBlock
	{
		private long value;
	}
}
