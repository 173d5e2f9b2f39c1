/*
 * Describes a loaded HTML document: its address and domain values, its size and offset within the
 * tab window, and its root, head, body and form elements. Lookups return IHtmlElement values by
 * id, name, tag, attribute, XPath or CSS selector. Single-result finders take a number to choose
 * among several matches, while plural finders return arrays. Frame listing and text extraction
 * take a recursive flag for reaching nested documents, and script evaluation runs against this
 * document.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace IServer.Browser
{
	#region Документ
	public interface IHtmlDocument
	{
		/// <summary>
		/// Active element of the document
		/// </summary>
		IHtmlElement ActiveElement { get; }

		bool ErrorDetected { get; }

		ITab ParentTab { get; }

		IHtmlDocument ParentDocument { get; }

		string Address { get; }

		IHtmlElement Body { get; }

		IHtmlElement Head { get; }

		IHtmlElement MainForm { get; }

		IHtmlElement[] Forms { get; }

		IHtmlElement[] Images { get; }

		string URL { get; }

		string Domain { get; }

		string MainDomain { get; }

		Point DisplacementInTabWindow { get; }

		int Height { get; }

		int Width { get; }

		bool IsNull { get; }

		string ReadyState { get; }

		string Referrer { get; }

		/// <summary>
		/// ignoreScrollFrame defaults to false, so most callers pass only the coordinates.
		/// </summary>
		IHtmlElement GetElementFromPoint(int x, int y, bool ignoreScrollFrame = false);

		IHtmlElement FindElementByAttribute(string tags, string attrName, string attrValue, string searchKind, int number);

		IHtmlElement[] FindElementsByAttribute(string tags, string attrName, string attrValue, string searchKind);

		IHtmlElement FindElementById(string id);

		IHtmlElement[] FindElementsById(string id);

		IHtmlElement FindElementByName(string name);

		IHtmlElement[] FindElementsByName(string name);

		IHtmlElement FindElementByXPath(string xpath, int number);

		IHtmlElement[] FindElementsByXPath(string xpath);

		/// <summary>
		/// The returned tuple bundles the matched elements, a list of strings and an integer,
		/// filtered by the attribute, visibility flag and base element id.
		/// </summary>
		Tuple<IHtmlElement[], List<string>, int> GetElementsByXpath(string xpath, string attribute, bool onlyVisible,
			int baseElementId);

		/// <summary>
		/// The first parameter takes a CSS selector even though it is named xpath; the result has
		/// the same tuple shape as GetElementsByXpath.
		/// </summary>
		Tuple<IHtmlElement[], List<string>, int> GetElementsByCssSelector(string xpath,
			string attribute, bool onlyVisible, int baseElementId);

		IHtmlElement QuerySelector(string selector, int number);
		IHtmlElement[] QuerySelectorAll(string selector);

		IHtmlElement FindElementByTag(string tag, int number);

		IHtmlElement[] FindElementsByTags(string tags);

		IHtmlDocument[] GetFrames(bool recursive);

		string GetPageText(bool recursive);

		string GetDomText(bool recursive);

		string GetDocumentArticle(bool recursive);

		/// <summary>
		/// Performs a script on the current document
		/// </summary>
		/// <param name="script">script to perform on tab</param>
		/// <param name="altWay">use an alt way to invoke script</param>
		string EvaluateScript(string script, bool altWay);

		IHtmlElement CreateElement(string tag);
		IHtmlElement DocumentElement { get; }
	}
	#endregion
}
