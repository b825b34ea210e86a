/*
 * Keeps SubmitURL items in an ArrayList and converts the list to and from an XML document with a
 * SubmitURLList root holding one SubmitURL element per item, in list order; each item reads and
 * writes its own element.
 */
using System.Collections;
using System.Xml.Serialization;
using System.Xml;
using SubmitURL = DirectoryMaster.DMSubmitURL;

namespace DirectoryMasterOld
{
    /// <summary>
    /// Tells XmlSerializer that the untyped ArrayList may hold SubmitURL objects.
    /// </summary>
    [XmlInclude(typeof(SubmitURL))]
    public class SubmitURLList
	{
        public ArrayList urls { get { return _urls; } set { _urls = value; } }
        protected ArrayList _urls = new ArrayList();
        
        public SubmitURLList()
        {
        }

        public SubmitURLList( XmlDocument doc )
        {
            // A null document leaves the list empty.
            if( doc != null )
            {
                fromXML( doc );
            }
        }

        public XmlDocument toXML()
        {
            XmlDocument doc = new XmlDocument();
            XmlDeclaration dec = doc.CreateXmlDeclaration( "1.0", "utf-8", null );
            doc.AppendChild( dec );

            //create root element
            XmlElement root = doc.CreateElement( "SubmitURLList" );
            doc.AppendChild( root );

            //add the urls
            XmlElement surl;
            foreach( SubmitURL url in _urls )
            {
                surl = doc.CreateElement( "SubmitURL" );
                url.toXML( surl );
                root.AppendChild( surl );
            }
             
            return doc;
        }

        public void fromXML( XmlDocument doc )
        {   
            //the root element, skipping any xml declaration before it
            XmlNode firstNode = doc.DocumentElement;

            //parse out the sites
            SubmitURL url;
            // Items are appended, not replacing existing ones; every child of the root must be an
            // element, since each is cast to XmlElement.
            foreach( XmlNode node in firstNode.ChildNodes )
            {
                url = new SubmitURL();
                url.fromXML( (XmlElement)node );
                _urls.Add( url );
            }
        }

        public void addURL( SubmitURL u )
        {
            _urls.Add(u);
        }

        public void removeURL( SubmitURL u )
        {
            // ArrayList removes only the first equal item and ignores one that is absent.
            _urls.Remove(u);
        }
	}
}
