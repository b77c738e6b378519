namespace DRAVEVIO.DTM500.Library
{
    /** \brief Provide a Utilisation for access IExposed */
    public static class IExposedUtils
    {
        /** \brief To acces the Exposed object set to null if not present
         * 
         * Give the implementation of the interface IExposedProvider to the parent
         *
         * \remarks use safe cast to avoid "as cast non safe"
         * \tparam T type extern either Exposed or IExposedProvider or null
         * \param paren the parent can be null a type of IExposedProvider or an Exposed is accepted
         * \param exposed set to null if Interface not found else the Interface impleementation
         *
         */
        public static void GetIExposedFromParent<T>(T parent, ref IExposed exposed)
        {
            if (null != parent && parent is IExposedProvider)
            {
                exposed = ((IExposedProvider)parent).Exposed();
            }
            else
            {
                exposed = null;
            }
        }        
    }
}
