/*
 * Declares a Register and UnRegister pair that implementers provide.
 */
namespace SYDENIX
{
    public interface IDTGSVItems
    {
        void Register();
        void UnRegister();
    }
}
