/*
 * Names three of the int values stored in NativeHandle.kind.
 */
namespace NativeWrappers
{
    internal enum ObjectKind
    {
        Object = 0,
        ItemRef = 1,
        NamedObject = 2
    }
}
