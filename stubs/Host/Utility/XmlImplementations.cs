// Stand-in for the maker's XRite.Utility library: implementations of its XML and stream
// interfaces over System.Xml and System.IO, written here from the import preprocessor's calls.
using System.Collections;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace XRite.Utility
{
    public class XmlFactory : IXmlFactory
    {
        public IXmlDocument CreateDocument()
        {
            return new XmlDocumentWrapper();
        }

        public IXmlWriter CreateXmlTextWriter(IStream stream, Encoding encoding)
        {
            return new XmlWriterWrapper(new XmlTextWriter((Stream)stream, encoding));
        }
    }

    public class StreamFactory : IStreamFactory
    {
        public IStream CreateMemoryStream()
        {
            return new MemoryStreamWrapper();
        }
    }

    /// <summary>A memory stream that is also an <see cref="IStream"/>.</summary>
    public class MemoryStreamWrapper : MemoryStream, IStream
    {
    }

    public class XmlWriterWrapper : IXmlWriter
    {
        internal readonly XmlWriter Writer;

        public XmlWriterWrapper(XmlWriter writer)
        {
            Writer = writer;
        }

        public void Flush()
        {
            Writer.Flush();
        }
    }

    public class XmlNodeWrapper : IXmlElement, IXmlAttribute
    {
        internal readonly XmlNode Node;

        public XmlNodeWrapper(XmlNode node)
        {
            Node = node;
        }

        internal static XmlNodeWrapper Wrap(XmlNode node)
        {
            return node == null ? null : new XmlNodeWrapper(node);
        }

        public string Name
        {
            get { return Node.Name; }
        }

        public IXmlNodeList ChildNodes
        {
            get { return new XmlNodeListWrapper(Node.ChildNodes); }
        }

        public IXmlNode FirstChild
        {
            get { return Wrap(Node.FirstChild); }
        }

        public void PrependChild(IXmlNode newChild)
        {
            Node.PrependChild(((XmlNodeWrapper)newChild).Node);
        }

        public string InnerText
        {
            set { Node.InnerText = value; }
        }

        public string Value
        {
            set { Node.Value = value; }
        }

        public IXmlAttributeCollection Attributes
        {
            get { return new XmlAttributeCollectionWrapper(Node.Attributes); }
        }
    }

    public class XmlNodeListWrapper : IXmlNodeList
    {
        private readonly XmlNodeList _list;

        public XmlNodeListWrapper(XmlNodeList list)
        {
            _list = list;
        }

        public IEnumerator GetEnumerator()
        {
            // A snapshot, so that the scan processors may change the tree while it is scanned.
            return _list.Cast<XmlNode>().Select(n => (object)new XmlNodeWrapper(n)).ToList().GetEnumerator();
        }
    }

    public class XmlAttributeCollectionWrapper : IXmlAttributeCollection
    {
        private readonly XmlAttributeCollection _attributes;

        public XmlAttributeCollectionWrapper(XmlAttributeCollection attributes)
        {
            _attributes = attributes;
        }

        public void Append(IXmlAttribute attribute)
        {
            _attributes.Append((XmlAttribute)((XmlNodeWrapper)attribute).Node);
        }
    }

    public class XmlDocumentWrapper : IXmlDocument
    {
        private readonly XmlDocument _document = new XmlDocument();

        public IXmlElement DocumentElement
        {
            get { return XmlNodeWrapper.Wrap(_document.DocumentElement); }
        }

        public void Load(Stream stream)
        {
            _document.Load(stream);
        }

        public IXmlElement CreateElement(string name)
        {
            return new XmlNodeWrapper(_document.CreateElement(name));
        }

        public IXmlAttribute CreateAttribute(string qualifiedName, string namespaceUri)
        {
            return new XmlNodeWrapper(_document.CreateAttribute(qualifiedName, namespaceUri));
        }

        private XmlElement[] ElementsNamed(string elementName)
        {
            return _document.GetElementsByTagName(elementName).Cast<XmlElement>().ToArray();
        }

        public bool DoesElementHaveAttribute(string elementName, string attributeName)
        {
            return ElementsNamed(elementName).Any(e => e.HasAttribute(attributeName));
        }

        public void RemoveElement(string elementName)
        {
            foreach (XmlElement element in ElementsNamed(elementName))
            {
                element.ParentNode.RemoveChild(element);
            }
        }

        public void WriteContentTo(IXmlWriter writer)
        {
            _document.WriteContentTo(((XmlWriterWrapper)writer).Writer);
        }
    }
}
