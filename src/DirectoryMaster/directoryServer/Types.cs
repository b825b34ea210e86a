/*
 * The directory server's data types, as they travel in its SOAP messages (XML types in the
 * service's namespace): a signed-in member, a directory with and without its type, a category,
 * a submit URL, a form field and a message to users.
 */
using System;
using System.Xml.Serialization;

namespace DirectoryMaster.directoryServer
{
    [XmlType(Namespace = "http://DirectoryServer/directoryServer/")]
    public class Member
    {
        protected int _id;
        public int id { get { return _id; } set { _id = value; } }

        protected string _login;
        public string login { get { return _login; } set { _login = value; } }

        /// <summary>
        /// Handed out by login; the calls that take login and ticket check it.
        /// </summary>
        protected int _ticket;
        public int ticket { get { return _ticket; } set { _ticket = value; } }
    }

    [XmlType(Namespace = "http://DirectoryServer/directoryServer/")]
    public class DirectoryInfo
    {
        protected int _id;
        public int id { get { return _id; } set { _id = value; } }

        protected string _url;
        public string url { get { return _url; } set { _url = value; } }

        protected int _categoryID;
        public int categoryID { get { return _categoryID; } set { _categoryID = value; } }

        protected string _category;
        public string category { get { return _category; } set { _category = value; } }

        protected int _pageRank;
        public int pageRank { get { return _pageRank; } set { _pageRank = value; } }

        protected int _googleBackLinks;
        public int googleBackLinks { get { return _googleBackLinks; } set { _googleBackLinks = value; } }

        protected int _yahooBackLinks;
        public int yahooBackLinks { get { return _yahooBackLinks; } set { _yahooBackLinks = value; } }

        protected int _msnBackLinks;
        public int msnBackLinks { get { return _msnBackLinks; } set { _msnBackLinks = value; } }

        /// <summary>
        /// How often users reported this directory bad (markDirectoryBad).
        /// </summary>
        protected int _numBad;
        public int numBad { get { return _numBad; } set { _numBad = value; } }
    }

    /// <summary>
    /// A directory with its type code (DMDirectoryInfo.typeNames gives the names).
    /// </summary>
    [XmlType(Namespace = "http://DirectoryServer/directoryServer/")]
    public class DirectoryInfo2 : DirectoryInfo
    {
        protected int _type;
        public int type { get { return _type; } set { _type = value; } }
    }

    [XmlType(Namespace = "http://DirectoryServer/directoryServer/")]
    public class Category
    {
        protected int _id;
        public int id { get { return _id; } set { _id = value; } }

        protected string _name;
        public string name { get { return _name; } set { _name = value; } }
    }

    [XmlType(Namespace = "http://DirectoryServer/directoryServer/")]
    public class SubmitURL
    {
        protected string _url;
        public string url { get { return _url; } set { _url = value; } }
    }

    [XmlType(Namespace = "http://DirectoryServer/directoryServer/")]
    public class FormField
    {
        protected string _name;
        public string name { get { return _name; } set { _name = value; } }

        protected string _value;
        public string value { get { return _value; } set { _value = value; } }
    }

    [XmlType(Namespace = "http://DirectoryServer/directoryServer/")]
    public class userMessage
    {
        protected DateTime _date;
        public DateTime date { get { return _date; } set { _date = value; } }

        protected string _message;
        public string message { get { return _message; } set { _message = value; } }
    }
}
