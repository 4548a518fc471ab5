/*
 * Empty class whose instance is passed to the LabelProvider constructor.
 */
namespace fujog2
{
    internal class LabelOptions
    {
    }
}
