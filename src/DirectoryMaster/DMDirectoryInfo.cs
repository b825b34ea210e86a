/*
 * One directory of the grid, as DirectoryInfoList keeps it: the server's data for it and whether
 * it is processed (done) for the current site. typeString names the type code from typeNames.
 */
using System;
using DirectoryMaster.directoryServer;

namespace DirectoryMaster
{
    public class DMDirectoryInfo : DirectoryInfo2
    {
        /// <summary>
        /// The names of the directory types, index = type code; 0 is a directory of no known
        /// type, and as a filter code it stands for all types.
        /// </summary>
        public static readonly string[] typeNames = new string[] { "Unknown", "Free", "Reciprocal link", "Paid" };

        public string typeString
        {
            get { return _type >= 0 && _type < typeNames.Length ? typeNames[_type] : typeNames[0]; }
        }

        protected bool _processed = false;
        public bool processed { get { return _processed; } set { _processed = value; } }

        public DMDirectoryInfo()
        {
        }
    }
}
