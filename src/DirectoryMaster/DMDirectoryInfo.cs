/*
 * One directory of the grid, as DirectoryInfoList keeps it: the server's data for it and whether
 * it is processed (done) for the current site. typeString names the type code from typeNames.
 */
using System;

namespace DirectoryMaster
{
    public class DMDirectoryInfo
    {
        /// <summary>
        /// The names of the directory types, index = type code; 0 is a directory of no known
        /// type, and as a filter code it stands for all types.
        /// </summary>
        public static readonly string[] typeNames = new string[] { "Unknown", "Free", "Reciprocal link", "Paid" };

        protected int _id;
        public int id { get { return _id; } set { _id = value; } }

        protected string _url;
        public string url { get { return _url; } set { _url = value; } }

        protected int _type;
        public int type { get { return _type; } set { _type = value; } }

        public string typeString
        {
            get { return _type >= 0 && _type < typeNames.Length ? typeNames[_type] : typeNames[0]; }
        }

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

        protected int _numBad;
        public int numBad { get { return _numBad; } set { _numBad = value; } }

        protected bool _processed = false;
        public bool processed { get { return _processed; } set { _processed = value; } }

        public DMDirectoryInfo()
        {
        }
    }
}
