/*
 * Declares an internal class that holds no state and has only an empty public constructor.
 */
namespace DrabeZa
{
    internal class resFinder
    {
        #region Constructors
        public resFinder()
        {
        }
        #endregion
    }

}
