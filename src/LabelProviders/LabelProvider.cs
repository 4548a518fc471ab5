/*
 * Exposes a read-only Label that is always null; the constructor stores nothing from its options.
 */
using fujog2;


namespace LabelProviders
{
    internal class LabelProvider
    {
        internal LabelProvider(LabelOptions options)
        {

        }

        public string Label
        {
            get
            {
                return null;
            }
        }
    }
}
