/*
 * Exposes the native object's name, read through the source's handle on first access of Name and
 * kept as a managed string so later reads skip the native call.
 */
using NativeWrappers;

namespace NativeNames
{
    internal class NativeNamedObject : NativeObject
    {
        private unsafe NativeSource* source;

        private string name;

        internal unsafe NativeNamedObject(NativeSource* a, ItemStore b) : base(a, b)
        {
            source = a;
        }

        public unsafe string Name
        {
            get
            {
                if (name == null)
                {
                    name = new string(Module1.GetName(Module1.GetHandle(source)));
                }
                return name;
            }
        }
    }
}
