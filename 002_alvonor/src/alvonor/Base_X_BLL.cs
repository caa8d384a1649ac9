using BRIVONORCommon;

namespace alvonor
{
    /// <summary>
    /// The HeaderCookies getter always returns null and its setter discards the value, so nothing
    /// set here can be read back.
    /// </summary>
    public class Base_X_BLL
    {
        private SHeaderCookies _BModel;

        public SHeaderCookies HeaderCookies
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public virtual bool SetHeadCookies(SHeaderCookies headen)
        {
            return true;
        }
        public void ClearHeaderCookies()
        {
        }
    }
}
