using BRIVONORCommon;

namespace alvonor
{
    /// <summary>
    /// Holds the request header cookies: SetHeadCookies or the setter stores them, ClearHeaderCookies
    /// drops them.
    /// </summary>
    public class Base_X_BLL
    {
        private SHeaderCookies _BModel;

        public SHeaderCookies HeaderCookies
        {
            get
            {
                return _BModel;
            }
            set
            {
                _BModel = value;
            }
        }
        public virtual bool SetHeadCookies(SHeaderCookies headen)
        {
            _BModel = headen;
            return true;
        }
        public void ClearHeaderCookies()
        {
            _BModel = null;
        }
    }
}
