using System;
using System.Collections.Generic;
using System.Drawing;

namespace IServer.Browser
{
	#region Элемент
	/// <summary>
	/// Описывает html-элемент в документе для работы с ним
	/// </summary>
	public interface IHtmlElement
	{
		/// <summary>
		/// Если был выброшен exception во время работы с элементом
		/// </summary>
		bool ErrorDetected { get; }

        /// <summary>
        /// Родительская вкладка
        /// </summary>
        ITab ParentTab { get; }

        /// <summary>
        /// Родительский документ
        /// </summary>        
        IHtmlDocument ParentDocument { get; }

        /// <summary>
        /// внутренний документ, только для элементов iframe и framе
        /// </summary>
        IHtmlDocument ContentWindow { get; }

        /// <summary>
        ///  Родительский элемент
        /// </summary>
        IHtmlElement ParentElement { get; }

        /// <summary>
        /// Родительская форма
        /// </summary>
        IHtmlElement ParentForm { get; }

		/// <summary>
		/// Parent body
		/// </summary>
		IHtmlElement ParentBody { get; }

        /// <summary>
        /// Первый потомок элемента
        /// </summary>
        IHtmlElement FirstChild { get; }

        /// <summary>
        /// Последний потомок элемента
        /// </summary>
        IHtmlElement LastChild { get; }

        /// <summary>
        /// Next sibling element in dom tree
        /// </summary>
        IHtmlElement NextSibling { get; }

        /// <summary>
        /// Previous sibling element in dom tree
        /// </summary>
        IHtmlElement PreviousSibling { get; }

        /// <summary>
        /// Внешний html элемента
        /// Ex: '<li><a href ="http://yandex.ru">yandex</a></li>'
        /// </summary>
        string OuterHtml { get; }

        /// <summary>
        /// Внутренний html элемента
        /// Ex: '<a href ="http://yandex.ru">yandex</a>'
        /// </summary>
        string InnerHtml { get; set; }

        /// <summary>
        /// Общий текст элемента
        /// Ex: '<li><a href ="http://yandex.ru">yandex</a></li>' 
        /// вернёт yandex
        /// </summary>
        string OuterText { get; }

        /// <summary>
        /// Внутренний текст элемента
        /// Ex: '<a href ="http://yandex.ru">yandex</a>' 
        /// вернёт yandex
        /// </summary>
        string InnerText { get; set; }

        /// <summary>
        /// TagName Например 'A' или 'SPAN' так же возвращает iframe, frame, object, embed
        /// </summary>
        string TagName { get; }

        /// <summary>
        /// In most cases return TagName, but also can return idenditifer of
        /// Flash object or TagName + Parent FrameName
        /// </summary>
        string FullTagName { get; }

        /// <summary>
        /// Атрибут name элемента
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Атрибут id элемента
        /// </summary>
        string Id { get; set; }

		/// <summary>
		/// Selected item in select element
		/// </summary>
		string SelectedItems { get; set; }

		/// <summary>
		/// Items in select element: text + value<seps>
		/// </summary>
		string Items { get; }

        /// <summary>
        /// ScrollHeight
        /// </summary>
        int ScrollHeight { get; }

        /// <summary>
        /// ScrollWidth
        /// </summary>
        int ScrollWidth { get; }

        /// <summary>
        /// BoundingClientRect height
        /// </summary>
        int BoundingClientRectHeight { get; }

        /// <summary>
        /// BoundingClientRect width
        /// </summary>
        int BoundingClientRectWidth { get; }

        /// <summary>
        /// Lets callers test for an absent element through the interface, instead of comparing
        /// against a null reference.
        /// </summary>
        bool IsNull { get; }

        /// <summary>
        /// Возвращает true если содержимое элемента редактируемое
        /// </summary>
        bool IsContentEditable { get; set; }

        /// <summary>
        /// Смещение в окне вкладки
        /// </summary>
        Point DisplacementInTabWindow { get; }

        /// <summary>
        /// Смещение в документе
        /// </summary>
        Point DisplacementInDocument { get; }

        /// <summary>
        /// Смещение в окне браузера
        /// </summary>
        Point DisplacementInBrowser { get; }

        /// <summary>
        /// DragDrop from this to destination point
        /// </summary>
        /// <param name="toElement">DroPtarget</param>
        void DragDrop(IHtmlElement toElement, int dragX, int dragY, int dropX, int dropY);

        /// <summary>
        /// isImage = true, если рисуем сам элемент (img, input, select)
        /// isImage = false, если рисуем элемент и его родителей(если они есть, для правильного отображения на экране)
        /// </summary>
        byte[] DrawToBitmap(bool isImage);

        /// <summary>
        /// Renders only the given rectangle. isImage has the same meaning as in DrawToBitmap.
        /// </summary>
        byte[] DrawPartToBitmap(int left, int top, int width, int height, bool isImage);

        /// <summary>
        /// The Find members search below this element and follow the same rules as the
        /// IHtmlDocument search members.
        /// </summary>
        IHtmlElement FindChildByAttribute(string tags, string attrName, string attrValue, string searchKind, int number);

        IHtmlElement[] FindChildrenByAttribute(string tags, string attrName, string attrValue, string searchKind);

        IHtmlElement FindChildById(string id);

        IHtmlElement[] FindChildrenById(string id);

        IHtmlElement FindChildByName(string name);

        IHtmlElement[] FindChildrenByName(string name);

        IHtmlElement FindChildByXPath(string xpath, int number);

        IHtmlElement[] FindChildrenByXPath(string xpath);

        IHtmlElement FindChildByTag(string tag, int number);

        IHtmlElement[] FindChildrenByTags(string tags);

        void AppendChild(IHtmlElement child);

        void RemoveChild(IHtmlElement child);

        /// <summary>
        /// Inserts the element next to this one, as a sibling, not as a child.
        /// </summary>
        void InsertElementBefore(IHtmlElement insertingElement);
        void InsertElementAfter(IHtmlElement insertingElement);

        string GetStylePropertyValue(string property);

        /// <summary>
        /// isService defaults to false. Ordinary callers leave it unset.
        /// </summary>
        void SetStylePropertyValue(string property, string value, bool isService = false);

        void SetAttribute(string attrName, string attrValue, bool isService = false);

        string GetAttribute(string attrName);

        bool HasAttribute(string attrName);

        void RemoveAttribute(string attrName);

        /// <summary>
        /// emulationLevel controls how closely the event is made to look like real user input.
        /// </summary>
        void RiseEvent(string eventName, EmulationLevel emulationLevel);

		void ReplaceChild(IHtmlElement newChild, IHtmlElement oldChild);

		string GetValue(bool useSelectedItems = false);

        /// <summary>
        /// append adds the value to the existing one instead of replacing it. ensureVisible
        /// defaults to true.
        /// </summary>
        void SetValue(string value, EmulationLevel emulationLevel, bool ensureVisible = true, bool useSelectedItems = false, bool append = false, bool isService = false);

		void Focus();

        /// <summary>
        /// Defaults to EmulationLevel.SuperEmulation when no level is given.
        /// </summary>
        void Click(bool ensureVisible, EmulationLevel emulationLevel = EmulationLevel.SuperEmulation);

        void ScrollIntoView(bool top);

        /// <summary>
        /// Returns this element's position in the given array, compared by identity (see IsSame).
        /// </summary>
        int FindNumberInArray(IHtmlElement[] elements);

        /// <summary>
        /// Compares by element identity, because two wrapper objects can stand for the same node.
        /// </summary>
        bool IsSame(IHtmlElement element);

        IHtmlElement[] GetChildren(bool recursive);

        void Reload();

        void DropFile(string filepath, int x, int y);

        /// <summary>
        /// Each tuple holds a pair of strings for the given tag. attribute is optional.
        /// </summary>
        Tuple<string, string>[] GetSelectors(string tag, string attribute = null);

        string[] XPathSelectors { get; }

        bool HorizontalScrollBarVisible { get; }
        bool VerticalScrollBarVisible { get; }

        /// <summary>
        /// An id for this element. GetElementsByXpath and GetElementsByCssSelector take one as
        /// baseElementId.
        /// </summary>
        int GlobalId { get; }

        bool IsIntelliSearchSpecialElement { get; set; }

        bool IsFullVisible { get; }

        //base on dom tree
        string[] FinderFields { get; }
        /// <summary>
        /// The element that actually takes the click for this one.
        /// </summary>
        IHtmlElement ClickableElement { get; }

        byte[] MakeMinScreenShot(); 
        byte[] MakeMaxScreenShot();

        Dictionary<string, string> TreeProperies { get; }

        string[] TreeEvents { get; }
        /// <summary>
        /// The same rectangle measured two ways: within the scrolled area, and within the visible
        /// bounds of the tab.
        /// </summary>
        Rectangle RectangleInTabScroll { get; }

        Rectangle RectangleInTabBound { get; }
    }
    #endregion
}
