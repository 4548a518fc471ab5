/*
 * Two-state flag where Enabled is 1 and Disabled is 0, so a zero-initialized value reads as
 * Disabled.
 */
namespace App.Interop.Flags
{
	internal enum ToggleState
	{
		Enabled = 1,
		Disabled = 0
	}
}
