/*
 * Converts the handle's text, through Module1.aeg and then aeb, to a string the first time Text is
 * read, then caches it.
 */
#pragma warning disable 1591
#pragma warning disable 1591
namespace App.NativeText
{
	internal class NativeStringReader : aa.LYboobl9PBJuk2
	{
		private unsafe NativeHandle* _handle;

		private string _text;

		public unsafe string Text
		{
			get
			{
				if (this._text == null)
				{
					this._text = new string(Module1.aeb(Module1.aeg(this._handle)));
				}
				return this._text;
			}
		}
	}
}
#pragma warning restore 1591
