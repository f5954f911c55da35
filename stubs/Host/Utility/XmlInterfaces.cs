// Stand-in for the maker's XRite.Utility library: the XML and stream interfaces that the
// import preprocessor works through, written here from its callers.
using System.Collections;
using System.IO;
using System.Text;

namespace XRite.Utility
{
    public interface IXmlNode
    {
        string Name { get; }
        IXmlNodeList ChildNodes { get; }
        IXmlNode FirstChild { get; }
        void PrependChild(IXmlNode newChild);
    }

    public interface IXmlNodeList : IEnumerable
    {
    }

    public interface IXmlElement : IXmlNode
    {
        string InnerText { set; }
        IXmlAttributeCollection Attributes { get; }
    }

    public interface IXmlAttribute
    {
        string Value { set; }
    }

    public interface IXmlAttributeCollection
    {
        void Append(IXmlAttribute attribute);
    }

    public interface IXmlDocument
    {
        IXmlElement DocumentElement { get; }
        void Load(Stream stream);
        IXmlElement CreateElement(string name);
        IXmlAttribute CreateAttribute(string qualifiedName, string namespaceUri);
        bool DoesElementHaveAttribute(string elementName, string attributeName);
        void RemoveElement(string elementName);
        void WriteContentTo(IXmlWriter writer);
    }

    public interface IXmlWriter
    {
        void Flush();
    }

    public interface IXmlFactory
    {
        IXmlDocument CreateDocument();
        IXmlWriter CreateXmlTextWriter(IStream stream, Encoding encoding);
    }

    public interface IStream
    {
        long Position { set; }
    }

    public interface IStreamFactory
    {
        IStream CreateMemoryStream();
    }

    public delegate void GenericEventHandler();

    public delegate void GenericErrorEventHandler(System.Exception error);
}
