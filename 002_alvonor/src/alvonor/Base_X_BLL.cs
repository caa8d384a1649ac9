using BRIVONORCommon;

namespace alvonor
{
    /// <summary>
    /// Holds the request header cookies: SetHeadCookies or the setter stores them, ClearHeaderCookies
    /// drops them.
    /// </summary>
    public class Base_X_BLL
    {
        private SHeaderCookies m_HeaderCookies;

        public SHeaderCookies HeaderCookies
        {
            get
            {
                return m_HeaderCookies;
            }
            set
            {
                m_HeaderCookies = value;
            }
        }
        public virtual bool SetHeadCookies(SHeaderCookies headerCookies)
        {
            m_HeaderCookies = headerCookies;
            return true;
        }
        public void ClearHeaderCookies()
        {
            m_HeaderCookies = null;
        }
    }
}
