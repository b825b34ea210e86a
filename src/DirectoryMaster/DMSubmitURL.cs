/*
 * One of the user's sites: the ids of the directories it was submitted to (linksDone) and its
 * submission details. DirectoryMasterOld.SubmitURLList keeps the sites and writes each one to its
 * own SubmitURL element through toXML, and reads it back through fromXML.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace DirectoryMaster
{
    public class DMSubmitURL
    {
        protected List<int> _linksDone = new List<int>();
        public List<int> linksDone
        {
            get { return _linksDone; }
            set { _linksDone = value; }
        }

        protected SubmissionInfo _submissionInfo;
        public SubmissionInfo submissionInfo
        {
            get { return _submissionInfo; }
            set { _submissionInfo = value; }
        }

        /// <summary>
        /// Writes one linkDone element per done id, then a SubmissionInfo element with the fields
        /// as attributes and the category tree, titles and descriptions as children.
        /// </summary>
        public void toXML(XmlElement elt)
        {
            XmlDocument doc = elt.OwnerDocument;
            foreach (int id in _linksDone)
                elt.AppendChild(doc.CreateElement("linkDone")).InnerText = id.ToString();

            XmlElement si = doc.CreateElement("SubmissionInfo");
            elt.AppendChild(si);
            si.SetAttribute("siteURL", _submissionInfo.siteURL);
            si.SetAttribute("userEmail", _submissionInfo.userEmail);
            si.SetAttribute("userName", _submissionInfo.userName);
            si.SetAttribute("keywords", _submissionInfo.keywords);
            si.SetAttribute("recipURL", _submissionInfo.recipURL);
            si.AppendChild(doc.ImportNode(_submissionInfo.categories.DocumentElement, true));
            foreach (string name in _submissionInfo.siteNames)
                si.AppendChild(doc.CreateElement("siteName")).InnerText = name;
            foreach (string description in _submissionInfo.siteDescriptions)
                si.AppendChild(doc.CreateElement("siteDescription")).InnerText = description;
        }

        public void fromXML(XmlElement elt)
        {
            foreach (XmlElement id in elt.SelectNodes("linkDone"))
                _linksDone.Add(int.Parse(id.InnerText));

            XmlElement si = elt["SubmissionInfo"];
            _submissionInfo = new SubmissionInfo();
            _submissionInfo.submitURL = this;
            _submissionInfo.siteURL = si.GetAttribute("siteURL");
            _submissionInfo.userEmail = si.GetAttribute("userEmail");
            _submissionInfo.userName = si.GetAttribute("userName");
            _submissionInfo.keywords = si.GetAttribute("keywords");
            _submissionInfo.recipURL = si.GetAttribute("recipURL");
            _submissionInfo.categories.RemoveAll();
            _submissionInfo.categories.AppendChild(_submissionInfo.categories.ImportNode(si["Categories"], true));
            foreach (XmlElement name in si.SelectNodes("siteName"))
                _submissionInfo.siteNames.Add(name.InnerText);
            foreach (XmlElement description in si.SelectNodes("siteDescription"))
                _submissionInfo.siteDescriptions.Add(description.InnerText);
        }
    }
}
