/*
 * The details that are submitted for one site: its URL, the user's name and e-mail, keywords, the
 * reciprocal link's URL, a tree of categories (a Categories root with nested child elements, each
 * with a name attribute) and lists of site titles and descriptions. save() writes all the user's
 * sites to the sites file.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace DirectoryMaster
{
    public class SubmissionInfo
    {
        protected string _siteURL;
        public string siteURL { get { return _siteURL; } set { _siteURL = value; } }

        protected string _userEmail;
        public string userEmail { get { return _userEmail; } set { _userEmail = value; } }

        protected string _userName;
        public string userName { get { return _userName; } set { _userName = value; } }

        protected string _keywords;
        public string keywords { get { return _keywords; } set { _keywords = value; } }

        protected string _recipURL;
        public string recipURL { get { return _recipURL; } set { _recipURL = value; } }

        protected XmlDocument _categories = new XmlDocument();
        public XmlDocument categories { get { return _categories; } set { _categories = value; } }

        /// <summary>
        /// The site these details belong to.
        /// </summary>
        protected DMSubmitURL _submitURL;
        public DMSubmitURL submitURL { get { return _submitURL; } set { _submitURL = value; } }

        protected List<string> _siteNames = new List<string>();
        public List<string> siteNames { get { return _siteNames; } set { _siteNames = value; } }

        protected List<string> _siteDescriptions = new List<string>();
        public List<string> siteDescriptions { get { return _siteDescriptions; } set { _siteDescriptions = value; } }

        public SubmissionInfo()
        {
            XmlElement root = _categories.CreateElement("Categories");
            root.SetAttribute("name", "Categories");
            _categories.AppendChild(root);
        }

        /// <summary>
        /// Writes every site of the main window's list, this one among them, to the sites file.
        /// </summary>
        public void save()
        {
            MainForm.instance.saveURLs();
        }
    }
}
