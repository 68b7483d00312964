// Stand-in for the ArtOfTest browser-automation framework, which no registry here serves. It
// drives no browser: a Browser loads a page (file path or http URL) into an HtmlAgilityPack DOM.
namespace ArtOfTest.WebAii.Core
{
	using System;
	using System.IO;
	using System.Linq;
	using HtmlAgilityPack;

	public class Manager
	{
		public Browser ActiveBrowser { get; private set; }

		/// <summary>
		/// Opens a new browser with an empty page and makes it the active one.
		/// </summary>
		public void LaunchNewBrowser()
		{
			ActiveBrowser = new Browser();
		}
	}

	public class Browser
	{
		internal HtmlDocument Document = new HtmlDocument();

		public Find Find { get { return new Find(this); } }

		public void NavigateTo(string url)
		{
			Document = new HtmlWeb().Load(url.Contains("://") ? url : Path.GetFullPath(url));
		}
	}

	/// <summary>
	/// Searches the page that its browser holds now.
	/// </summary>
	public class Find
	{
		private Browser _browser;

		internal Find(Browser browser)
		{
			_browser = browser;
		}

		internal HtmlNode First(string[] clauses)
		{
			return _browser.Document.DocumentNode.Descendants().FirstOrDefault(node => clauses.All(clause =>
			{
				int at = clause.IndexOf('=');
				string name = clause.Substring(0, at), value = clause.Substring(at + 1);
				return name == "tagname" ? string.Equals(node.Name, value, StringComparison.OrdinalIgnoreCase) : node.GetAttributeValue(name, null) == value;
			}));
		}
	}
}

namespace ArtOfTest.WebAii.Controls.HtmlControls
{
	using ArtOfTest.WebAii.Core;

	public class HtmlControl
	{
		public string ID { get; internal set; }
	}

	public class HtmlInputSubmit : HtmlControl { }
	public class HtmlInputText : HtmlControl { }
	public class HtmlInputPassword : HtmlControl { }

	public class HtmlElementContainer
	{
		private Find _find;

		public HtmlElementContainer(Find find)
		{
			_find = find;
		}

		/// <summary>
		/// The first element for which every "name=value" clause holds (tagname compares the tag
		/// name, any other name that attribute), else null.
		/// </summary>
		public T Get<T>(params string[] clauses) where T : HtmlControl, new()
		{
			var node = _find.First(clauses);
			return node == null ? null : new T { ID = node.Id };
		}
	}
}

// Imported by Pages, nothing used.
namespace ArtOfTest.Common.Design { }
namespace ArtOfTest.Common.Drawing { }
namespace ArtOfTest.WebAii
{
	namespace Design.Execution { }
	namespace Design.Extensibility.ElementRepository { }
	namespace Win32.Dialogs { }
	namespace Wpf { }
	namespace ObjectModel { }
	namespace TestTemplates { }
	namespace ExecutionEngine { }
	namespace ControlTypes { }
	namespace Extensions.ASP { }
	namespace Extensions.DHTML { }
	namespace Extensions.HTML.Table { }
	namespace Extensions.HTML.Form { }
	namespace Extensions.Silverlight.UIControls { }
	namespace Extensions.Telerik.RADMenu { }
	namespace Extensions.Telerik.RADSplitter { }
	namespace Extensions.Telerik.RADGridCalendar { }
	namespace Extensions.Telerik.RADButton { }
	namespace Extensions.Telerik.RADEditor { }
}
