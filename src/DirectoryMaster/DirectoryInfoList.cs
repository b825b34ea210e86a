/*
 * Keeps the full list of directories and a filtered, optionally sorted view of it, and shows that
 * view in a DataGridView. The filter keeps an entry when it passes all three tests: processed
 * entries only when showProcessed is set, a matching type unless filterType is 0, and a matching
 * category unless filterCategory is 0. Changes to the view (Add, filter, MarkDone, unmarkDone)
 * redraw the grid through updateListBox, where each row's Tag holds its DMDirectoryInfo.
 * setSubmitURL sets the processed flags from a submit URL's finished link ids and then filters and
 * sorts again.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Collections.Generic;

namespace DirectoryMaster
{
    [XmlInclude(typeof(DMDirectoryInfo))]
    public class DirectoryInfoList
    {
        /// <summary>
        /// The highest id passed to Add so far, so that new entries can be given an unused id.
        /// </summary>
        protected int _maxID;

        public int maxID
        {
            get { return _maxID; }
            set { _maxID = value; }
        }

        protected bool _showProcessed = false;

        public bool showProcessed
        {
            get { return _showProcessed; }
            set { _showProcessed = value; }
        }
        protected int _filterType = 0;   // 0 == all types
        public int filterType
        {
            get { return _filterType; }
            set { _filterType = value; }
        }

        protected int _filterCategory = 0; // 0 == all Categories

        public int filterCategory
        {
            get { return _filterCategory; }
            set { _filterCategory = value; }
        }
        /// <summary>
        /// Every directory loaded; lookups and setSubmitURL work on this list, never on the
        /// filtered view.
        /// </summary>
        protected List<DMDirectoryInfo> _allDirectories = new List<DMDirectoryInfo>();
        
        public List<DMDirectoryInfo> allDirectories
        {
            get { return _allDirectories; }
            set { _allDirectories = value; }
        }

        /// <summary>
        /// The subset shown in the grid, in display order; nextNewEntry, Sort and updateListBox
        /// read it.
        /// </summary>
        protected List<DMDirectoryInfo> _filteredDirectories = new List<DMDirectoryInfo>();

        protected bool _filtered = false;
        protected bool _sorted = false;
        protected DataGridView _listBox = null;

        public DataGridView listBox
        {
            get { return _listBox; }
            set
            {
                // Assigning a grid fills it at once from the current filtered view.
                _listBox = value;
                updateListBox();
            }
        }

        protected int _sortField = SORT_NONE;
        public int sortField
        {
            get { return _sortField; }
            set
            {
                _sortField = value;
            }
        }

        /// <summary>
        /// Sort codes read by Sorter; SORT_NONE makes Sort leave the order unchanged.
        /// </summary>
        public const int SORT_NONE = -1;
        public const int SORT_PROCESSED = 1;
        public const int SORT_URL = 2;
        public const int SORT_PAGERANK = 3;
        public const int SORT_GOOGLELINKS = 4;
        public const int SORT_YAHOOLINKS = 5;
        public const int SORT_MSNLINKS = 6;
        public const int SORT_NUMBAD = 7;

        public DirectoryInfoList()
        {

        }

        public void Add(DMDirectoryInfo di)
        {
            bool filterMatch = false;
            // For example, adding ids 3, 9 and 5 leaves _maxID at 9.
            if (di.id > _maxID)
               _maxID = di.id; // get the maxID so when add new ones we use an unused index

            _allDirectories.Add(di);
            // Uses the same three tests as filter(), so that adding an entry gives the same view
            // as filtering again.
            if (_filtered)
            {
                if ((_showProcessed || !di.processed)
                    && (_filterType == 0 || _filterType == di.type)
                    && (_filterCategory == 0 || _filterCategory == di.categoryID))
                {
                    _filteredDirectories.Add(di);
                    filterMatch = true;
                }
            }
            else
            {
                _filteredDirectories.Add(di);
                filterMatch = true;
            }
            if (filterMatch)
            {
                // _sorted is set by the first Sort call, after which every Add sorts the view
                // again.
                if (_sorted)
                {
                    Sort();
                }
                updateListBox();
            }
        }

        /// <summary>
        /// Returns the first unprocessed entry in display order, or null when every shown entry is
        /// done or the view is empty.
        /// </summary>
        public DMDirectoryInfo nextNewEntry()
        {
            foreach (DMDirectoryInfo di in _filteredDirectories)
                if (!di.processed)
                    return di;
            return null;
        }

        /// <summary>
        /// Clears every flag first, so ids missing from su.linksDone end up unprocessed; each id
        /// then marks at most one entry, the first with a matching id.
        /// </summary>
        public void setSubmitURL(DMSubmitURL su)
        {
            foreach (DMDirectoryInfo di in _allDirectories)
                di.processed = false;

            foreach (int id in su.linksDone)
            {
                foreach (DMDirectoryInfo di in _allDirectories)
                    if (di.id == id)
                    {
                        di.processed = true;
                        break;
                    }
            }
            filter();
            Sort();
            updateListBox();
        }
        /// <summary>
        /// Runs the update in a modal UpdateWait dialog that receives this list and m, so the call
        /// blocks until that dialog closes.
        /// </summary>
        public void update(DirectoryMaster.directoryServer.Member m)
        {
            UpdateWait w = new UpdateWait(this, m);
            w.ShowDialog();
        }

        public void MarkDone(DMDirectoryInfo done)
        {
            done.processed = true;
            // When processed entries are visible, only the flag changes and the grid is not
            // redrawn here.
            if (!_showProcessed) // if showProcessed we can just change text to "processed"
            {                    // but if processed or new were showing we need to change it
                _filteredDirectories.Remove(done);
                updateListBox();
            }
        }

        public void unmarkDone(DMDirectoryInfo done)
        {
            done.processed = false;
            if (!_showProcessed) // if showProcessed we can just change text to "processed"
            {                    // but if processed or new were showing we need to change it
                // The entry is put back in the view and sorted into place; with no sort field it
                // stays at the end.
                _filteredDirectories.Add(done);
                Sort();
                updateListBox();
            }
        }

        /// <summary>
        /// Linear search with exact, case-sensitive string equality; returns the first match or
        /// null.
        /// </summary>
        public DMDirectoryInfo getDirectoryByUrl(string url)
        {
            foreach (DMDirectoryInfo di in _allDirectories)
            {
                if (di.url == url)
                    return di;
            }
            return null;
        }

        public DMDirectoryInfo getDirectoryById(int id)
        {
            foreach (DMDirectoryInfo di in _allDirectories)
            {
                if (di.id == id)
                    return di;
            }
            return null;
        }

        /// <summary>
        /// Builds the view again from _allDirectories in their stored order and redraws it without
        /// sorting.
        /// </summary>
        public void filter()
        {
            _filtered = true;
            _filteredDirectories.Clear();
            foreach (DMDirectoryInfo di in _allDirectories)
            {
                if ((_showProcessed || !di.processed)
                    && (_filterCategory == 0 || _filterCategory == di.categoryID)
                    && (_filterType == 0 || _filterType == di.type))
                {
                    _filteredDirectories.Add(di);
                }
            }
            updateListBox();
        }

        /// <summary>
        /// Shows every directory, ignoring the filter settings, but leaves those settings
        /// unchanged.
        /// </summary>
        public void removeFilter()
        {
            _filtered = false;
            _filteredDirectories.Clear();
            foreach (DMDirectoryInfo di in _allDirectories)
            {
                _filteredDirectories.Add(di);
            }
            updateListBox();
        }

        /// <summary>
        /// Compares entries by the chosen field: URL, numBad and processed ascending (false before
        /// true), and page rank and backlink counts descending, by negating CompareTo.
        /// </summary>
        private class Sorter : IComparer<DMDirectoryInfo>
        {
            protected int _sortField;

            public Sorter(int sortField)
            {
                _sortField = sortField;
            }

            public int Compare(DMDirectoryInfo x, DMDirectoryInfo y)
            {
                // A null entry is ordered before any non-null one.
                if (x == null)
                    return -1;
                if (y == null)
                    return 1;
                switch (_sortField)
                {
                    case DirectoryInfoList.SORT_NONE:
                        return 0;
                    case DirectoryInfoList.SORT_URL:
                        return x.url.CompareTo(y.url);
                    case DirectoryInfoList.SORT_PAGERANK:
                        return -x.pageRank.CompareTo(y.pageRank);
                    case DirectoryInfoList.SORT_GOOGLELINKS:
                        return -x.googleBackLinks.CompareTo(y.googleBackLinks);
                    case DirectoryInfoList.SORT_YAHOOLINKS:
                        return -x.yahooBackLinks.CompareTo(y.yahooBackLinks);
                    case DirectoryInfoList.SORT_MSNLINKS:
                        return -x.msnBackLinks.CompareTo(y.msnBackLinks);
                    case DirectoryInfoList.SORT_NUMBAD:
                        return x.numBad.CompareTo(y.numBad);
                    case DirectoryInfoList.SORT_PROCESSED:
                        return x.processed.CompareTo(y.processed);

                }
                return 0;
            }
        }

        public void Sort()
        {
            // With SORT_NONE the view keeps its order and _sorted stays unchanged.
            if (_sortField == SORT_NONE)
                return;
            _sorted = true;
            _filteredDirectories.Sort(new Sorter(_sortField));
        }

        /// <summary>
        /// Clears all rows and adds them again from the view, so the grid's selection is reset and
        /// any selection handler fires.
        /// </summary>
        public void updateListBox()
        {
            if (_listBox == null)
                return;
            // for now we'll do this the smart way: delete all and then re-populate
            // note: when we do this it resets selection so listbox.SelectedIndexChanged gets called
            //       and we have to make sure we don't overwrite the laest data with un-updated data
            _listBox.Rows.Clear();
            _listBox.SuspendLayout();
            foreach (DMDirectoryInfo di in _filteredDirectories)
            {
                // The column order must match the grid's columns: processed, URL, type, category,
                // page rank, then Google, Yahoo and MSN backlinks.
                object[] cols = new object[] { di.processed, di.url, di.typeString, di.category, di.pageRank,
                                           di.googleBackLinks, di.yahooBackLinks, di.msnBackLinks };
                int index = _listBox.Rows.Add(cols);   // associate di with the listBox row
                _listBox.Rows[index].Tag = di; // so when you click on it we can find the di
            }
            _listBox.ResumeLayout();
        }

    }
}
