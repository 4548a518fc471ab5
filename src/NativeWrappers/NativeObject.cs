namespace NativeWrappers
{
    internal class NativeObject
    {
        protected unsafe NativeHandle* nativeHandle;

        protected ItemStore store;

        internal unsafe NativeObject(NativeSource* a, ItemStore b)
        {
            nativeHandle = Module1.GetHandle(a);
            store = b;
        }

        public unsafe ObjectKind Kind
        {
            get
            {
                // A cast does not check the value, so a native kind with no named member comes back
                // as an unnamed ObjectKind rather than throwing.
                return (ObjectKind)Module1.GetKind(nativeHandle);
            }
        }
    }
}
