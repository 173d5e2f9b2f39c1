/*
 * Node of an element tree that wraps either an HTML element or a document, together with its ids
 * and tag name. The constructor builds Name by calling ToString, which also picks ImageIndex, so
 * both values are computed once and are not refreshed later. SetParentId is the only member that
 * changes a node after it is created.
 */
using System;
using System.Text;
using IServer.Browser;

namespace IServer.ElementsTree;

public class ElementNode
{
    public int ParentId { get; private set; }
    public int Id { get; private set; } 
    /// <summary>
    /// Set only as a side effect of ToString; it stays 0 when neither Element nor Document is set.
    /// </summary>
    public int ImageIndex { get; private set; } 
    public String Name { get; private set; }

    /// <summary>
    /// Internal, so callers outside the assembly reach it only through GetElement.
    /// </summary>
    internal IHtmlElement Element { get; private set; }
    internal IHtmlDocument Document { get; private set; }

    public string ElementId { get; private set; }
    public string FullTagName { get; private set; }

    public ElementNode( IHtmlElement element, IHtmlDocument document, int parentId, int id, string elementId, string fullTagName )
    {
        this.Element = element;
        this.Document = document;

        this.Id = id;
        this.ParentId = parentId;
        this.ElementId = elementId;
        this.FullTagName = fullTagName;
        // This call must come after the assignments above, because ToString reads Element,
        // Document, FullTagName and ElementId; run any earlier, it would see nulls and return an
        // empty string.
        this.Name = this.ToString();
    }

    public IHtmlElement GetElement( )
    {
        return this.Element;
    }

    public IHtmlDocument GetDocument( )
    {
        return this.Document;
    }


    /// <summary>
    /// Changes only ParentId; Name is not rebuilt, since the label does not depend on the parent.
    /// </summary>
    public void SetParentId( int parentId )
    {
        this.ParentId = parentId;
    }

    /// <summary>
    /// Sealed so that the call in the constructor cannot reach a subclass override. Returns the
    /// node's label and, as a side effect, sets ImageIndex; when both Element and Document are set,
    /// the element wins.
    /// </summary>
    public sealed override string ToString( )
    {
        try
        {
            StringBuilder stringPropertiesBuilder = new StringBuilder();

            if ( this.Element != null )
            {
                // Fallback icon for any tag not listed in the switch; for example, "ul" keeps 3.
                this.ImageIndex = 3;
                switch ( this.FullTagName )
                {
                    case "input:radio": { this.ImageIndex = 6; } break;
                    case "input:button": { this.ImageIndex = 0; } break;
                    case "input:submit": { this.ImageIndex = 17; } break;
                    case "input:reset": { this.ImageIndex = 0; } break;
                    case "input:checkbox": { this.ImageIndex = 1; } break;
                    case "input:password": { this.ImageIndex = 15; } break;
                    case "input:hidden": { this.ImageIndex = 13; } break;
                    case "input:image": { this.ImageIndex = 14; } break;
                    case "input:file": { this.ImageIndex = 12; } break;
                    case "input:text": { this.ImageIndex = 18; } break;
                    case "multiselect": case "select": { this.ImageIndex = 20; } break;
                    case "textarea": { this.ImageIndex = 7; } break;
                    case "button": { this.ImageIndex = 0; } break;
                    case "a": { this.ImageIndex = 5; } break;
                    case "body": { this.ImageIndex = 8; } break;
                    case "form": { this.ImageIndex = 10; } break;
                    case "frame": { this.ImageIndex = 11; } break;
                    case "iframe": { this.ImageIndex = 11; } break;
                    case "img": { this.ImageIndex = 14; } break;
                    case "div": { this.ImageIndex = 9; } break;
                    case "label": { this.ImageIndex = 19; } break;
                    case "html": { this.ImageIndex = 33; } break;
                    case "head": { this.ImageIndex = 32; } break;
                    case "title": { this.ImageIndex = 28; } break;
                    case "script": { this.ImageIndex = 24; } break;
                    case "tr": { this.ImageIndex = 27; } break;
                    case "td": { this.ImageIndex = 29; } break;
                    case "span": { this.ImageIndex = 25; } break;
                    case "base": { this.ImageIndex = 31; } break;
                    case "table": { this.ImageIndex = 26; } break;
                    case "option": { this.ImageIndex = 35; } break;
                    case "!": { this.ImageIndex = 30; } break;
                    case "meta": { this.ImageIndex = 21; } break;
                }

                // Runs after the switch, so any tag starting with "wysiwyg" gets 34. A null
                // FullTagName throws here, and the catch turns that into an empty label.
                if ( this.FullTagName.StartsWith( "wysiwyg" ) )
                {
                    this.ImageIndex = 34;
                }

                stringPropertiesBuilder.Append( this.FullTagName );

                // An empty id adds nothing, but a null id is not equal to "" and appends " [id=]".
                // For example, tag "input:text" with id "q" gives "input:text [id=q]".
                if ( this.ElementId != "" )
                {
                    stringPropertiesBuilder.Append( " [id=" + this.ElementId + "]" );
                }

                return stringPropertiesBuilder.ToString();
            }

            // Reached only when Element is null; a document whose Domain is d yields "DOCUMENT
            // [d]".
            if ( this.Document != null )
            {
                this.ImageIndex = 2;
                stringPropertiesBuilder.Append( "DOCUMENT" );
                stringPropertiesBuilder.Append( " [" + this.Document.Domain + "]" );

                return stringPropertiesBuilder.ToString();
            }
        }
        catch {}

        // Also the result when neither Element nor Document is set, or when building the label
        // threw.
        return String.Empty;
    }

}
