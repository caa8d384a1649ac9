// Stand-in for the outside library BRIVONORCommon (not available here): only what the project uses.
namespace BRIVONORCommon
{
    /// <summary>
    /// Stand-in: the request header cookies that alvonor.Base_X_BLL holds.
    /// </summary>
    public class SHeaderCookies
    {
    }
}
