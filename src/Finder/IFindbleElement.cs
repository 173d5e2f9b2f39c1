/*
 * Exposes two read-only ints, NumberInParentForm and NumberInParentDocument, with no setters.
 */
namespace IServer.Finder
{
    public interface IFindbleElement
    {
        int NumberInParentForm { get; }
        int NumberInParentDocument { get; }
    }
}
