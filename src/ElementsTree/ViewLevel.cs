/*
 * Defines three levels; All comes first, so a default ViewLevel is All.
 */
namespace IServer.ElementsTree
{
    public enum ViewLevel
    {
        All,
        Important,
        None
    }
}
