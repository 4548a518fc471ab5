/*
 * Builds a ResourceReference from a native handle the first time Value is read, then caches it in
 * _reference for later reads.
 */
#pragma warning disable 1591
using App.NativeReferences;
namespace App.NativeReferences
{
	internal class NativeReferenceResolver : aa.LYboobl9PBJuk2
	{
		private unsafe NativeHandle* _handle;

		private ResourceReference _reference;

		private string _name;

		private ResourceReference ResolveByName(string name)
		{
			return ajg.L5sinOFD7Zm7Q5FwpJUr4j(name);
		}

		public unsafe ResourceReference Value
		{
			get
			{
				if (this._reference == null)
				{
					sbyte* namePointer = Module1.adz(this._handle);
					// The aea result wins over the name; if both are null, _reference stays null
					// and the next read tries again.
					if (Module1.aea(this._handle) != null)
					{
						this._reference = new ResourceReference(Module1.aea(this._handle));
					}
					else if (namePointer != null)
					{
						string text = new string(namePointer);
						this._reference = this.ResolveByName(text);
					}
				}
				return this._reference;
			}
		}
	}
}
#pragma warning restore 1591
