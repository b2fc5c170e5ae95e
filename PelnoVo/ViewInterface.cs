/*
 * A single-method contract: implementers supply _Show, called with a bool flag.
 */
namespace PelnoVo
{
    public interface ViewInterface
    {
        void _Show(bool show);
    }
}
