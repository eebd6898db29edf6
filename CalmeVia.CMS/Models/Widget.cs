/*
 * Widgets write HTML through an MVC HtmlHelper, either from a partial view or from their encoded
 * Content. A container renders its children inside a div and serializes them to XML. Each child
 * goes in a WidgetType element whose type attribute holds the class name, so ReadXml can build a
 * serializer for that class. Render must set the design and edit flags before RenderContent runs,
 * and containers pass those flags to every child.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Xml.Serialization;
using System.Xml;
using Oxite;
using Oxite.Extensions;
using CalmeVia.CMS.Extensions;

namespace CalmeVia.CMS.Models
{
    public class Widget
	{
		/// <summary>
		/// By default Title is Family followed by "1" and ViewName is "Widget", so the partial-view
		/// branch is used unless ViewName is cleared.
		/// </summary>
		public Widget()
		{
			Family = "基础部件";
			Title = Family + "1";
			ViewName = "Widget";
		}

		/// <summary>
		/// The default constructor runs first, and then Id and Title replace its values.
		/// </summary>
		public Widget(string id, string name) : this()
		{
			Id = id;
			Title = name;
		}

		public string Id { get; set; }
		public string Title { get; set; }
		public string ViewName { get; set; }
		public string Content { get; set; }
		public string type { get; set; }
		public string Family { get; set; }
		public bool IsDesign { get; set; }
		public bool IsEdit { get; set; }

		public virtual void Render(HtmlHelper htmlHelper, bool isDesign, bool isEdit)
		{
			// The flags are stored on the instance so RenderContent and any partial view that
			// receives this model can read them.
			IsDesign = isDesign;
			IsEdit = isEdit;
			RenderContent(htmlHelper, ViewName);
		}

		public virtual void RenderContent(HtmlHelper htmlHelper, string viewName)
		{
			// With no view name, Content is written HTML-encoded, and it goes inside a textarea
			// when editing.
			if (string.IsNullOrEmpty(viewName))
			{
				if (IsEdit)
				{
					htmlHelper.Write("<textarea>");
					htmlHelper.Write(htmlHelper.Encode(Content));
					htmlHelper.Write("</textarea>");
				}
				else
				{
					htmlHelper.Write(htmlHelper.Encode(Content));
				}

			}
			else
			{
				htmlHelper.RenderPartial(viewName, this);
			}
		}
	}

	/// <summary>
	/// Each child is written and read with its own runtime type, so subclasses of Widget come back
	/// as the same class.
	/// </summary>
	public class WidgetContainer : Widget, IXmlSerializable
	{
		public WidgetContainer()
		{
			// The base constructor has already run, so the values set here replace its Family,
			// Title and ViewName.
			Widgets = new List<Widget>();
			Family ="基础部件容器";
			Title = Family + "1";
			ViewName = "WidgetContainer";
		}

		public WidgetContainer(string id) : this()
		{
			Id = id;
		}

		public List<Widget> Widgets { get; set; }

		public override void RenderContent(HtmlHelper htmlHelper, string viewName)
		{
			if (string.IsNullOrEmpty(viewName))
			{
				// The id is encoded, and in design mode the div also gets the widget-place class.
				htmlHelper.Write(string.Format("<div id=\"{0}\" {1}>", htmlHelper.Encode(Id), IsDesign ? "class=\"widget-place\"" : ""));
				foreach (Widget widget in Widgets)
				{
					// Children get the container's flags, so nested containers pass the same mode
					// all the way down.
					widget.Render(htmlHelper, IsDesign, IsEdit);
				}
				htmlHelper.Write("</div>");
			}
			else
			{
				htmlHelper.RenderPartialFromSkin(viewName, this);
			}
		}

		public System.Xml.Schema.XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			// A missing id attribute becomes an empty string.
			Id = reader.GetAttribute("id") ?? "";
			// An empty element is consumed by one more Read; otherwise the first Read has moved
			// onto the first child.
			if (reader.IsEmptyElement || !reader.Read())
			{
				reader.Read();
			}
			else
			{
				// Without a type attribute the child is read as a plain Widget, and an unknown or
				// non-widget type throws.
				while (reader.NodeType != XmlNodeType.EndElement)
				{
					string typeString = reader.GetAttribute("type");
					reader.ReadStartElement("WidgetType");

					Type type = typeof(Widget);
					if (!string.IsNullOrEmpty(typeString))
					{
						type = Type.GetType(typeString);
						if (type == null || !typeof(Widget).IsAssignableFrom(type))
						{
							throw new XmlException(string.Format("Type '{0}' is not a widget type.", typeString));
						}
					}
					XmlSerializer serializer = new XmlSerializer(type);
					// Children are appended, so reading into a container that already has widgets
					// keeps the old ones.
					Widgets.Add(serializer.Deserialize(reader) as Widget);
					reader.ReadEndElement();
					// This skips whitespace so the loop check lands on the next wrapper or on the
					// closing tag.
					reader.MoveToContent();
				}
				reader.ReadEndElement();
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			// A null or empty Id writes no attribute, and ReadXml reads that back as "".
			if (!string.IsNullOrEmpty(Id))
			{
				writer.WriteAttributeString("id", Id);
			}
			Widgets.ForEach(w =>
			{
				// When type names another class, a new instance of that class is written instead.
				// Only five properties are copied, so IsDesign, IsEdit and any child widgets are
				// dropped. An unresolvable or non-widget type keeps the original widget.
				if(!string.IsNullOrEmpty(w.type) && w.type!=w.GetType().AssemblyQualifiedName)
				{
					// The lookup ignores case and returns null instead of throwing when the name
					// cannot be resolved.
					Type widgetType = Type.GetType(w.type, false, true);
					Widget typedWidget = widgetType != null && typeof(Widget).IsAssignableFrom(widgetType) ? Activator.CreateInstance(widgetType) as Widget : null;
					if (typedWidget != null)
					{
						typedWidget.Id = w.Id;
						typedWidget.Title = w.Title;
						typedWidget.ViewName = w.ViewName;
						typedWidget.Content = w.Content;
						typedWidget.Family = w.Family;
						w = typedWidget;
					}
				}
				XmlSerializer serializer = new XmlSerializer(w.GetType());
				writer.WriteStartElement("WidgetType");
				// The assembly-qualified name of the class actually serialized is written, so
				// ReadXml rebuilds the same type.
				writer.WriteAttributeString("type", w.GetType().AssemblyQualifiedName);
				serializer.Serialize(writer, w);
				writer.WriteEndElement();
			});
		}
	}
}
