/*
 * Stands in for the directory server (the SOAP web service DirectoryMaster talks to), which cannot
 * be had: its operations, with the proxy's names, parameters and results, working on in-memory
 * state loaded from data.xml. Nothing is written back; no e-mail is ever sent (retrievePassword
 * only checks the e-mail) and no ranking service is reached (updateRankings reports stored values).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using DirectoryMaster.directoryServer;
using DirectoryInfo = DirectoryMaster.directoryServer.DirectoryInfo;

namespace DirectoryServer
{
    /// <summary>The data file's contents (data.xml, all in the service's namespace).</summary>
    [XmlRoot("data")]
    public class Data
    {
        public string version, adminPassword;
        public bool mustUpdate;
        [XmlArrayItem("member")] public List<StoredMember> members;
        [XmlArrayItem("category")] public List<Category> categories;
        [XmlArrayItem("directory")] public List<DirectoryInfo2> directories;
        [XmlArrayItem("text")] public List<string> submitLinkTexts, submitDone;
        [XmlArrayItem("field")] public List<FormField> formFields;
        [XmlArrayItem("message")] public List<StoredMessage> messages;
    }

    public class StoredMember
    {
        [XmlAttribute] public int id;
        [XmlAttribute] public string login, password, email, name;
    }

    /// <summary>A message with its audience: registering users, premium users, or (neither flag) everyone.</summary>
    public class StoredMessage
    {
        [XmlAttribute] public DateTime date;
        [XmlAttribute] public bool registering, premium;
        [XmlText] public string text;
    }

    /// <summary>The service's operations; Server calls them one at a time.</summary>
    public class Operations
    {
        readonly Data d;
        readonly Dictionary<string, int> tickets = new Dictionary<string, int>();
        readonly Random random = new Random();

        public Operations(string dataFile)
        {
            using (var s = File.OpenRead(dataFile))
                d = (Data)new XmlSerializer(typeof(Data), Server.Ns).Deserialize(s);
        }

        bool BadTicket(string login, int ticket, out string errorMsg)
        {
            bool bad = login == null || !tickets.TryGetValue(login, out int t) || t != ticket;
            errorMsg = bad ? "Not signed in: please log in again." : null;
            return bad;
        }

        static string Empty(params string[] fields) => fields.Any(string.IsNullOrEmpty) ? "Please fill in all fields." : null;

        public string getVersion(out bool mustUpdate)
        {
            mustUpdate = d.mustUpdate;
            return d.version;
        }

        public Member register(string name, string password, string login, string email, out string errorMsg)
        {
            errorMsg = Empty(name, password, login, email)
                ?? (d.members.Any(m => m.login == login) ? "The login " + login + " is already in use." : null);
            if (errorMsg != null) return null;
            var n = new StoredMember { id = d.members.Select(m => m.id).DefaultIfEmpty().Max() + 1, login = login, password = password, email = email, name = name };
            d.members.Add(n);
            return new Member { id = n.id, login = login };
        }

        public Member login(string login, string password, out string errorMsg)
        {
            var m = d.members.FirstOrDefault(x => x.login == login && x.password == password);
            errorMsg = m == null ? "Wrong login or password." : null;
            if (m == null) return null;
            return new Member { id = m.id, login = login, ticket = tickets[login] = random.Next(1, int.MaxValue) };
        }

        public bool retrievePassword(string login, string email, out string errorMsg)
        {
            bool ok = d.members.Any(m => m.login == login && string.Equals(m.email, email, StringComparison.OrdinalIgnoreCase));
            errorMsg = ok ? null : "No member with that login and e-mail.";
            return ok;
        }

        public DirectoryInfo2[] getDirectories2(string login, int ticket, int start, int count, out string errorMsg)
        {
            if (BadTicket(login, ticket, out errorMsg)) return null;
            return d.directories.Skip(Math.Max(start, 0)).Take(Math.Max(count, 0)).ToArray();
        }

        public object[] getDirectories(string login, int ticket, int start, int count, out string errorMsg) =>
            getDirectories2(login, ticket, start, count, out errorMsg)?.Select(x => (object)new DirectoryInfo
            {
                id = x.id, url = x.url, categoryID = x.categoryID, category = x.category, pageRank = x.pageRank,
                googleBackLinks = x.googleBackLinks, yahooBackLinks = x.yahooBackLinks, msnBackLinks = x.msnBackLinks, numBad = x.numBad
            }).ToArray();

        public Category testCategory() => new Category();
        public DirectoryInfo testDirectoryInfo() => new DirectoryInfo();
        public SubmitURL testSubmitURL() => new SubmitURL();

        public object[] getCategories(string login, int ticket, out string errorMsg) =>
            BadTicket(login, ticket, out errorMsg) ? null : d.categories.ToArray<object>();

        public object[] addCategory(string login, int ticket, int memberID, string category, out string errorMsg)
        {
            if (BadTicket(login, ticket, out errorMsg)) return null;
            if ((errorMsg = Empty(category) ?? (d.categories.Any(c => c.name == category) ? "The category " + category + " exists already." : null)) != null)
                return null;
            d.categories.Add(new Category { id = d.categories.Select(c => c.id).DefaultIfEmpty().Max() + 1, name = category });
            return d.categories.ToArray<object>();
        }

        public bool addDirectory(string login, int ticket, string url, int category, int memberID, out string errorMsg) =>
            addDirectory2(login, ticket, url, category, memberID, 0, out errorMsg);

        public bool addDirectory2(string login, int ticket, string url, int category, int memberID, int type, out string errorMsg)
        {
            if (BadTicket(login, ticket, out errorMsg)) return false;
            var cat = d.categories.FirstOrDefault(c => c.id == category);
            errorMsg = Empty(url) ?? (cat == null ? "Unknown category " + category + "." : null)
                ?? (d.directories.Any(x => string.Equals(x.url, url, StringComparison.OrdinalIgnoreCase)) ? "The directory " + url + " is already listed." : null);
            if (errorMsg != null) return false;
            d.directories.Add(new DirectoryInfo2 { id = d.directories.Select(x => x.id).DefaultIfEmpty().Max() + 1, url = url, categoryID = cat.id, category = cat.name, type = type });
            return true;
        }

        [return: XmlElement("errorMsg")]
        public string markDirectoryBad(int directoryId)
        {
            var x = d.directories.FirstOrDefault(y => y.id == directoryId);
            if (x == null) return "Unknown directory " + directoryId + ".";
            x.numBad++;
            return null;
        }

        public string[] getSubmitLinkText(out string errorMsg)
        {
            errorMsg = null;
            return d.submitLinkTexts.ToArray();
        }

        public FormField[] getFormFields(out string errorMsg)
        {
            errorMsg = null;
            return d.formFields.ToArray();
        }

        public string[] getSubmitDone(out string errorMsg)
        {
            errorMsg = null;
            return d.submitDone.ToArray();
        }

        public bool updateDirectory(string password, int directoryID, int type, int cat, out string errorMsg)
        {
            var x = d.directories.FirstOrDefault(y => y.id == directoryID);
            var c = d.categories.FirstOrDefault(y => y.id == cat);
            errorMsg = password != d.adminPassword ? "Wrong admin password."
                : x == null ? "Unknown directory " + directoryID + "."
                : c == null ? "Unknown category " + cat + "." : null;
            if (errorMsg != null) return false;
            x.type = type;
            x.categoryID = c.id;
            x.category = c.name;
            return true;
        }

        /// <summary>
        /// One line per directory with its stored rankings: no ranking service can be reached here,
        /// so nothing is refreshed. A wrong admin password gives the single line "Wrong admin password.".
        /// </summary>
        public string[] updateRankings(string password) =>
            password != d.adminPassword ? new[] { "Wrong admin password." }
            : d.directories.Select(x => $"{x.url} PageRank {x.pageRank}, Google {x.googleBackLinks}, Yahoo {x.yahooBackLinks}, MSN {x.msnBackLinks}").ToArray();

        /// <summary>The messages dated after startID for everyone, or for registering/premium users when those flags are set.</summary>
        public userMessage[] getMessages(DateTime startID, bool registering, bool premium) =>
            d.messages.Where(m => m.date > startID && (!m.registering && !m.premium || m.registering && registering || m.premium && premium))
                .Select(m => new userMessage { date = m.date, message = m.text }).ToArray();
    }
}
