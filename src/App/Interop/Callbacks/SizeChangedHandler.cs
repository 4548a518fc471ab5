/*
 * Callback signature that receives the previous size first and the new size second.
 */
namespace App.Interop.Callbacks
{
	using System.Drawing;

	internal delegate void SizeChangedHandler(Size oldSize, Size newSize);
}
