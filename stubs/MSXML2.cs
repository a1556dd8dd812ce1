// Stand-in for the MSXML2 type library (Microsoft XML DOM), which is not served as a package.
// Only the members that the project calls, done on System.Xml.
using System.Xml;

namespace MSXML2
{
    public interface IXMLDOMNode
    {
        string xml { get; }
    }

    public interface IXMLDOMNodeList
    {
    }

    public interface IXMLDOMElement : IXMLDOMNode
    {
    }

    public interface IXMLDOMDocument2 : IXMLDOMNode
    {
        bool loadXML(string bstrXML);
    }

    public interface IXMLDOMDocument3 : IXMLDOMDocument2
    {
    }

    /// <summary>A DOM document held in a System.Xml document.</summary>
    public class DOMDocument60Class : IXMLDOMDocument3
    {
        private readonly XmlDocument _document = new XmlDocument();

        public string xml
        {
            get { return _document.OuterXml; }
        }

        public bool loadXML(string bstrXML)
        {
            try
            {
                _document.LoadXml(bstrXML);
                return true;
            }
            catch (XmlException)
            {
                return false;
            }
        }
    }
}
