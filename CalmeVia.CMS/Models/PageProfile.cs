/*
 * Holds a page's designer state, which is a design flag plus its widget containers. It moves that
 * state to and from the browser designer as JSON, and to and from text as UTF-8 XML. Both
 * serializers work on public properties, so IsDesign and WidgetContainers appear in both formats.
 * ToXML clears IsDesign on the instance before writing, which keeps design mode out of the XML
 * form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web.Script.Serialization;
using System.Xml.Serialization;

namespace CalmeVia.CMS.Models
{
    ///
    /// 管理人员定义的页面元素集合
    /// 
    public class PageProfile
    {
        private List<WidgetContainer> _WidgetContainers;
        public PageProfile() { 
            IsDesign = false;
        }

        /// <summary>
        /// (从客户端JS设置变量时获取数据）是否是设计态
        /// </summary>
        public bool IsDesign { get; set; }
        /// <summary>
        /// 法定该页面上可以增加的WidgetConatiner列表
        /// 这是从服务器端执行的一个过程
        /// </summary>
        public List<WidgetContainer> WidgetContainers
        {
            // Never returns null: a missing list, including one set to null, is replaced by an
            // empty list on first read, so callers can add to it directly.
            get
            {
                if (_WidgetContainers == null)
                {
                    _WidgetContainers = new List<WidgetContainer>();
                }
                return _WidgetContainers;
            }
            set { 
                _WidgetContainers = value;
            }
        }
        /// <summary>
        /// 输出到前台设计界面
        /// </summary>
        public string ToJson()
        {
            var serializer = new JavaScriptSerializer();
            return serializer.Serialize(this);
        }
        /// <summary>
        /// 来自前台设计界面的输入
        /// </summary>
        public static PageProfile FromJson(string json)
        {
            var serializer = new JavaScriptSerializer();
            return serializer.Deserialize<PageProfile>(json);
        }
        public string ToXML()
        {
            using (var stream = new MemoryStream()){
                var serializer = new XmlSerializer(GetType());
                 // Changes this object, not a copy, so after ToXML the profile is out of design
                 // mode.
                 IsDesign = false;
                serializer.Serialize(stream, this);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
        public static PageProfile FromXML(string xml)
        {
            // Null or empty input yields null instead of a serializer exception; malformed XML
            // still throws, and the finally block disposes the stream first.
            if (String.IsNullOrEmpty(xml)) return null;
            var stream=new MemoryStream(Encoding.UTF8.GetBytes(xml));
            try
            {
                var serializer=new XmlSerializer(typeof(PageProfile));
                return serializer.Deserialize(stream) as PageProfile;
            }
            finally
            {
                if(stream!=null) stream.Dispose();
            }
        }


    }
}
