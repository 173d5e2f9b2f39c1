/*
 * Exposes an ElementNode list through a getter, plus settable Level and ImportantFullTags.
 */
using System.Collections.Generic;

namespace IServer.ElementsTree
{
    public interface ITreeble
    {
        List<ElementNode> TreeOfElements { get; }
        ViewLevel Level { get; set; }
        string[] ImportantFullTags { get; set; }
    }
}
