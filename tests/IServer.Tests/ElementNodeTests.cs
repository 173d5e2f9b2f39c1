/*
 * Checks how ElementNode derives Name and ImageIndex from its element, document, id and full tag
 * name, using Fake proxies in place of a real element and document. The tests cover naming after
 * tag and id, leaving out an empty id, naming after a document's domain, and the empty name given
 * when the element or tag is missing.
 */
using System.Collections.Generic;
using IServer.Browser;
using IServer.ElementsTree;
using IServer.Example;
using Xunit;

namespace IServer.Tests;

public class ElementNodeTests
{
    private static readonly IHtmlElement Element = Fake<IHtmlElement>.With();

    /// <summary>
    /// Fixes the two numeric constructor arguments at 0 and 1. Element and document default to
    /// null, which lets a test leave out either one.
    /// </summary>
    private static ElementNode Node( string elementId, string fullTagName, IHtmlElement element = null, IHtmlDocument document = null )
    {
        return new ElementNode( element, document, 0, 1, elementId, fullTagName );
    }

    [Fact]
    public void ElementNodeIsNamedAfterItsTagAndIdWithTheIconOfItsTag()
    {
        var node = Node( "login", "input:text", Element );

        Assert.Equal( "input:text [id=login]", node.Name );
        Assert.Equal( 18, node.ImageIndex );
    }

    /// <summary>
    /// With an empty id the "[id=...]" suffix is left out entirely, and the icon still follows the
    /// tag.
    /// </summary>
    [Theory]
    [InlineData( "", "wysiwyg-editor", "wysiwyg-editor", 34 )]
    [InlineData( "x", "article", "article [id=x]", 3 )]
    public void EmptyIdIsLeftOutAndTheIconFollowsTheTag( string elementId, string fullTagName, string name, int imageIndex )
    {
        var node = Node( elementId, fullTagName, Element );

        Assert.Equal( name, node.Name );
        Assert.Equal( imageIndex, node.ImageIndex );
    }

    [Fact]
    public void DocumentNodeIsNamedAfterItsDomain()
    {
        var document = Fake<IHtmlDocument>.With( new Dictionary<string, object> { ["Domain"] = "example.com" } );

        // A document node without an element or tag takes its name from the document's Domain
        // read.
        var node = Node( "", null, document: document );

        Assert.Equal( "DOCUMENT [example.com]", node.Name );
        Assert.Equal( 2, node.ImageIndex );
    }

    [Fact]
    public void NeitherElementNorDocumentAndAMissingTagGiveAnEmptyName()
    {
        // Without an element or a document, the name is empty even when a tag and id are given. An
        // element with a null tag also gives an empty name.
        Assert.Equal( "", Node( "a", "div" ).Name );
        Assert.Equal( "", Node( "a", null, Element ).Name );
    }
}
