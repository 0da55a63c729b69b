/*
 * Holds a page size, page number and search term, each in a field read or written through one
 * accessor method. The three serialized properties call those methods, so serialization and direct
 * calls share one state.
 */
using System.Runtime.Serialization;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>LookupSearchRequestModel</c> class.
    /// </summary>
    [DataContract]
    [Attributes.DataContract]
    public class LookupSearchRequestModel : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {

        // Fields
        int _pageSize;
        int _page;
        /// <summary>
        /// Starts empty, so reading SearchTermValue before any set gives an empty string, not null.
        /// </summary>
        string _searchTerm = string.Empty;


        [Attributes.DataMember]
        public virtual int PageSize(int pageSize = 0, bool useCurrent = true)
        {
            // With useCurrent true, the argument is discarded and the stored value is kept, so
            // PageSize(5) returns the current size, not 5. Pass false to store a value.
            if (useCurrent)
            {
                pageSize = this._pageSize;
            }

            this._pageSize = pageSize;
            return this._pageSize;
        }

        [Attributes.DataMember]
        public virtual int Page(int page = 0, bool useCurrent = true)
        {
            if (useCurrent)
            {
                page = this._page;
            }

            this._page = page;
            return this._page;
        }

        [Attributes.DataMember]
        public virtual string SearchTerm(string searchTerm = null, bool useCurrent = true)
        {
            if (useCurrent)
            {
                searchTerm = this._searchTerm;
            }

            this._searchTerm = searchTerm;
            return this._searchTerm;
        }

        /// <summary>
        /// The getter's argument 0 is ignored because useCurrent is true. The setter passes false
        /// so the value is stored.
        /// </summary>
        [DataMember(Name = "PageSize")]
        public virtual int PageSizeValue
        {
            get { return PageSize(0, true); }
            set { PageSize(value, false); }
        }

        [DataMember(Name = "Page")]
        public virtual int PageValue
        {
            get { return Page(0, true); }
            set { Page(value, false); }
        }

        [DataMember(Name = "SearchTerm")]
        public virtual string SearchTermValue
        {
            get { return SearchTerm(null, true); }
            set { SearchTerm(value, false); }
        }

    }
}
