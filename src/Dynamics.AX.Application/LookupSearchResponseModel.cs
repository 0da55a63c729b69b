/*
 * Holds the result of a lookup search as four values (total match count, page size, page number
 * and an X++ List of items), each reached through one accessor that both reads and writes. Each
 * accessor (Total, PageSize, Page, Items) pushes a start index onto a per-instance hint stack. The
 * nested helper class then looks for a registered delegate whose type matches this instance and
 * invokes it. When no entry is left, the matching parm method stores the value between optional
 * static pre and post handlers. The __k_ properties map these accessors to data contract members,
 * so serialization reads and writes through the same path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The System attribute lets DataContractSerializer use the __k_ properties below; only those
    /// with a System DataMember name are serialized.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    [Attributes.DataContract]
    public class LookupSearchResponseModel : XppObjectBase
    {
        /// <summary>
        /// Runtime class id, set once by the static constructor and returned by handle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LookupSearchResponseModelId;

        /// <summary>
        /// Backing values for the four members. InitializeFields sets nothing, so a new or
        /// deserialized object starts at 0, 0, 0 and null until an accessor writes them.
        /// </summary>
        private int _Total;
        private int _PageSize;
        private int _Page;
        private List _Items;

        /// <summary>
        /// Static hooks shared by every instance; a null field means no hook, and each parm method
        /// builds its XppPrePostArgs only when at least one of its pair is set.
        /// </summary>
        public static XppPrePostDelegate preTotalHandler;
        public static XppPrePostDelegate postTotalHandler;
        public static XppPrePostDelegate prePageSizeHandler;
        public static XppPrePostDelegate postPageSizeHandler;
        public static XppPrePostDelegate prePageHandler;
        public static XppPrePostDelegate postPageHandler;
        public static XppPrePostDelegate preItemsHandler;
        public static XppPrePostDelegate postItemsHandler;

        /// <summary>
        /// Per-instance stacks of positions in the helper's delegate lists, one per member. The
        /// accessor creates each lazily, pushes one entry per call and pops it in finally, so
        /// nested or recursive calls each keep their own position.
        /// </summary>
        private Stack<int> totalHints;
        private Stack<int> pageSizeHints;
        private Stack<int> pageHints;
        private Stack<int> itemsHints;

        [DebuggerHidden]
        public LookupSearchResponseModel()
        {
            // Runs the same field setup as deserialization, which does not go through this
            // constructor.
            this.InitializeFields();
        }

        static LookupSearchResponseModel()
        {
            try
            {
                // Resolves the runtime id by class name. A failure is rethrown as
                // ApplicationException, and since this is a static constructor the CLR then
                // reports a TypeInitializationException and the type cannot be used.
                __k_LookupSearchResponseModelId = PredefinedFunctions.ClassName2Id("LookupSearchResponseModel");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                // Shows extension objects attached to this instance in the debugger only;
                // RootHidden lists them inline.
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(LookupSearchResponseModel), this);
            }
        }

        /// <summary>
        /// Empty, so fields keep their CLR defaults; both the constructor and OnDeserializing call
        /// it, so setup added here also applies to deserialized objects.
        /// </summary>
        private void InitializeFields()
        {
        }

        /// <summary>
        /// DataContractSerializer does not run constructors, so this hook is where field setup
        /// happens for deserialized instances, before member values are assigned.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext _context)
        {
            this.InitializeFields();
        }

        public override int handle()
        {
            // Returns the id resolved once in the static constructor, the same for every instance.
            return __k_LookupSearchResponseModelId;
        }

        /// <summary>
        /// Holds chain entries for the four members as parallel lists: index i of TotalList is the
        /// delegate and index i of TotalTypeList the class it applies to. The lists are static, so
        /// registrations are shared by all instances.
        /// </summary>
        public class LookupSearchResponseModelCoCHelper
        {
            public static List<TotalDelegate> TotalList = new List<TotalDelegate>();
            public static List<Type> TotalTypeList = new List<Type>();
            public static List<PageSizeDelegate> PageSizeList = new List<PageSizeDelegate>();
            public static List<Type> PageSizeTypeList = new List<Type>();
            public static List<PageDelegate> PageList = new List<PageDelegate>();
            public static List<Type> PageTypeList = new List<Type>();
            public static List<ItemsDelegate> ItemsList = new List<ItemsDelegate>();
            public static List<Type> ItemsTypeList = new List<Type>();

            [DebuggerHidden]
            public static int CallTotal(LookupSearchResponseModel instance, int total, bool useDefault)
            {
                // The top hint is the index where the search for the next chain entry starts; a
                // missing or empty stack (helper called without going through Total) goes straight
                // to parmTotal.
                Stack<int> hints = instance.totalHints;
                if (hints != null && TotalList != null && hints.Count != 0)
                {
                    int hint = hints.Peek();
                    // A hint at or past the list end means every entry has already been tried, so
                    // the base implementation runs.
                    if (hint < TotalList.Count)
                    {
                        Type instanceType = instance.GetType();
                        int i;
                        // Finds the first entry from the hint whose registered type is the
                        // instance's type or a base class of it. Example: TotalTypeList =
                        // [OtherClass, LookupSearchResponseModel], a LookupSearchResponseModel
                        // instance, hint 0: i=0 fails unless the instance derives from OtherClass,
                        // and i=1 matches.
                        for (i = hint; i < TotalTypeList.Count && !(instanceType.Equals(TotalTypeList[i]) || instanceType.IsSubclassOf(TotalTypeList[i])); ++i)
                        {
                        }

                        // Replaces the top hint rather than adding one, so the depth Total set up
                        // is unchanged and its finally pop still balances the stack.
                        hints.Pop();
                        if (i < TotalList.Count)
                        {
                            // Stores i+1 before invoking, so if the delegate re-enters this helper
                            // for the same instance, the search resumes after the entry now
                            // running. In the example the hint becomes 2, which equals the count,
                            // so a re-entry falls through to parmTotal.
                            hints.Push(i + 1);
                            return TotalList[i].Invoke(instance, total);
                        }
                        // No match: leaving i at the list end makes later calls in this frame skip
                        // the search.
                        hints.Push(i);
                    }
                }

                // Base behaviour: store and return through parmTotal with its pre and post
                // handlers.
                return instance.parmTotal(total, useDefault);
            }

            /// <summary>
            /// Same search as CallTotal, over the PageSize lists and pageSizeHints,
            /// ending in parmPageSize.
            /// </summary>
            [DebuggerHidden]
            public static int CallPageSize(LookupSearchResponseModel instance, int pageSize, bool useDefault)
            {
                Stack<int> hints = instance.pageSizeHints;
                if (hints != null && PageSizeList != null && hints.Count != 0)
                {
                    int hint = hints.Peek();
                    if (hint < PageSizeList.Count)
                    {
                        Type instanceType = instance.GetType();
                        int i;
                        for (i = hint; i < PageSizeTypeList.Count && !(instanceType.Equals(PageSizeTypeList[i]) || instanceType.IsSubclassOf(PageSizeTypeList[i])); ++i)
                        {
                        }

                        hints.Pop();
                        if (i < PageSizeList.Count)
                        {
                            hints.Push(i + 1);
                            return PageSizeList[i].Invoke(instance, pageSize);
                        }
                        hints.Push(i);
                    }
                }

                return instance.parmPageSize(pageSize, useDefault);
            }

            /// <summary>
            /// Same search as CallTotal, over the Page lists and pageHints, ending in
            /// parmPage.
            /// </summary>
            [DebuggerHidden]
            public static int CallPage(LookupSearchResponseModel instance, int page, bool useDefault)
            {
                Stack<int> hints = instance.pageHints;
                if (hints != null && PageList != null && hints.Count != 0)
                {
                    int hint = hints.Peek();
                    if (hint < PageList.Count)
                    {
                        Type instanceType = instance.GetType();
                        int i;
                        for (i = hint; i < PageTypeList.Count && !(instanceType.Equals(PageTypeList[i]) || instanceType.IsSubclassOf(PageTypeList[i])); ++i)
                        {
                        }

                        hints.Pop();
                        if (i < PageList.Count)
                        {
                            hints.Push(i + 1);
                            return PageList[i].Invoke(instance, page);
                        }
                        hints.Push(i);
                    }
                }

                return instance.parmPage(page, useDefault);
            }

            /// <summary>
            /// Same search over the Items lists and itemsHints; returns the List from the
            /// matched delegate or from parmItems.
            /// </summary>
            [DebuggerHidden]
            public static List CallItems(LookupSearchResponseModel instance, List items, bool useDefault)
            {
                Stack<int> hints = instance.itemsHints;
                if (hints != null && ItemsList != null && hints.Count != 0)
                {
                    int hint = hints.Peek();
                    if (hint < ItemsList.Count)
                    {
                        Type instanceType = instance.GetType();
                        int i;
                        for (i = hint; i < ItemsTypeList.Count && !(instanceType.Equals(ItemsTypeList[i]) || instanceType.IsSubclassOf(ItemsTypeList[i])); ++i)
                        {
                        }

                        hints.Pop();
                        if (i < ItemsList.Count)
                        {
                            hints.Push(i + 1);
                            return ItemsList[i].Invoke(instance, items);
                        }
                        hints.Push(i);
                    }
                }

                return instance.parmItems(items, useDefault);
            }
        }

        /// <summary>
        /// Signature of a chain entry: it receives the instance and the value (already swapped for
        /// the stored one on reads) and returns what the accessor gives back.
        /// </summary>
        public delegate int TotalDelegate(LookupSearchResponseModel instance, int total);

        public delegate int PageSizeDelegate(LookupSearchResponseModel instance, int pageSize);

        public delegate int PageDelegate(LookupSearchResponseModel instance, int page);

        public delegate List ItemsDelegate(LookupSearchResponseModel instance, List items);

        /// <summary>
        /// Single get/set accessor. With useDefault true (the default) the argument is ignored and
        /// _Total is passed on, so Total(0) reads; with false the argument is written. Either way
        /// the value runs through the chain and, at its end, parmTotal, which stores it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [Attributes.DataMember]
        public virtual int Total(int total, bool useDefault = true)
        {
            if (useDefault)
            {
                total = this._Total;
            }
            try
            {
                // Lazily creates the hint stack; pushing 0 starts this call's chain search at the
                // first registered entry.
                if (this.totalHints == null)
                {
                    this.totalHints = new Stack<int>();
                }
                this.totalHints.Push(0);
                return LookupSearchResponseModelCoCHelper.CallTotal(this, total, useDefault);
            }
            finally
            {
                // Pops this call's hint even if the chain throws, keeping the stack balanced for
                // later and enclosing calls.
                this.totalHints.Pop();
            }
        }

        /// <summary>
        /// Serialized as Total: get reads via Total(0) and set writes via Total(value, false), so
        /// serializing and deserializing pass through the chain and handlers.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Total")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual int __k_Total
        {
            get
            {
                return this.Total(0);
            }
            set
            {
                this.Total(value, false);
            }
        }

        /// <summary>
        /// Base implementation reached at the end of the chain. It assigns the field on every call
        /// that gets past the pre handler, so a read rewrites _Total with itself unless the pre
        /// handler changes it. Order: enter trace, pre handler, store, post handler, exit trace in
        /// finally.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public int parmTotal(int total, bool useDefault = true)
        {
            XppPrePostArgs preParams = null;
            int ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norvinix\\AxClass_LookupSearchResponseModel.xpp", "Dynamics.AX.Application.LookupSearchResponseModel::Total", 22u);
                // The post block reuses this args object; it is never null there, because a set
                // postTotalHandler also passes this test.
                if (preTotalHandler != null || postTotalHandler != null)
                {
                    preParams = new XppPrePostArgs(this);
                    if (preTotalHandler != null)
                    {
                        // The pre handler can replace the argument: whatever it leaves under
                        // "total" is stored. Example: caller writes 50, pre handler sets 40,
                        // _Total becomes 40.
                        preParams.addArg("total", total);
                        preTotalHandler.Invoke(preParams);
                        total = CastHelper.ObjectToInt(preParams.getArg("total"));
                    }
                }

                this._Total = total;
                ret = this._Total;

                // The post handler sees the stored value as both argument and return value and may
                // replace the return value. _Total is not written after this, so a changed return
                // reaches only the caller. Example: stored 40, post sets 45, caller gets 45 while
                // _Total stays 40.
                if (postTotalHandler != null)
                {
                    preParams.setArg("total", total);
                    preParams.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    preParams.setReturnValue(ret);
                    postTotalHandler.Invoke(preParams);
                    total = CastHelper.ObjectToInt(preParams.getArg("total"));
                    ret = CastHelper.ObjectToInt(preParams.getReturnValue());
                }
            }
            finally
            {
                // The exit trace runs in finally so it pairs with the enter trace even when a
                // handler throws.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norvinix\\AxClass_LookupSearchResponseModel.xpp", "Dynamics.AX.Application.LookupSearchResponseModel::Total", 22u);
            }
            return ret;
        }

        /// <summary>
        /// Same accessor pattern as Total, for _PageSize: useDefault true reads the stored value,
        /// false writes the argument.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [Attributes.DataMember]
        public virtual int PageSize(int pageSize, bool useDefault = true)
        {
            if (useDefault)
            {
                pageSize = this._PageSize;
            }
            try
            {
                if (this.pageSizeHints == null)
                {
                    this.pageSizeHints = new Stack<int>();
                }
                this.pageSizeHints.Push(0);
                return LookupSearchResponseModelCoCHelper.CallPageSize(this, pageSize, useDefault);
            }
            finally
            {
                this.pageSizeHints.Pop();
            }
        }

        /// <summary>
        /// Serialized as PageSize; reads with PageSize(0) and writes with PageSize(value, false).
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "PageSize")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual int __k_PageSize
        {
            get
            {
                return this.PageSize(0);
            }
            set
            {
                this.PageSize(value, false);
            }
        }

        /// <summary>
        /// Same steps as parmTotal: the pre handler may change the value before it goes into
        /// _PageSize, and the post handler may change only the returned value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public int parmPageSize(int pageSize, bool useDefault = true)
        {
            XppPrePostArgs preParams = null;
            int ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norvinix\\AxClass_LookupSearchResponseModel.xpp", "Dynamics.AX.Application.LookupSearchResponseModel::PageSize", 34u);
                if (prePageSizeHandler != null || postPageSizeHandler != null)
                {
                    preParams = new XppPrePostArgs(this);
                    if (prePageSizeHandler != null)
                    {
                        preParams.addArg("pageSize", pageSize);
                        prePageSizeHandler.Invoke(preParams);
                        pageSize = CastHelper.ObjectToInt(preParams.getArg("pageSize"));
                    }
                }

                this._PageSize = pageSize;
                ret = this._PageSize;

                if (postPageSizeHandler != null)
                {
                    preParams.setArg("pageSize", pageSize);
                    preParams.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    preParams.setReturnValue(ret);
                    postPageSizeHandler.Invoke(preParams);
                    pageSize = CastHelper.ObjectToInt(preParams.getArg("pageSize"));
                    ret = CastHelper.ObjectToInt(preParams.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norvinix\\AxClass_LookupSearchResponseModel.xpp", "Dynamics.AX.Application.LookupSearchResponseModel::PageSize", 34u);
            }
            return ret;
        }

        /// <summary>
        /// Same accessor pattern as Total, for _Page: useDefault true reads the stored value, false
        /// writes the argument.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [Attributes.DataMember]
        public virtual int Page(int page, bool useDefault = true)
        {
            if (useDefault)
            {
                page = this._Page;
            }
            try
            {
                if (this.pageHints == null)
                {
                    this.pageHints = new Stack<int>();
                }
                this.pageHints.Push(0);
                return LookupSearchResponseModelCoCHelper.CallPage(this, page, useDefault);
            }
            finally
            {
                this.pageHints.Pop();
            }
        }

        /// <summary>
        /// Serialized as Page; reads with Page(0) and writes with Page(value, false).
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Page")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual int __k_Page
        {
            get
            {
                return this.Page(0);
            }
            set
            {
                this.Page(value, false);
            }
        }

        /// <summary>
        /// Same steps as parmTotal: the pre handler may change the value stored in _Page, and the
        /// post handler may change only the returned value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public int parmPage(int page, bool useDefault = true)
        {
            XppPrePostArgs preParams = null;
            int ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norvinix\\AxClass_LookupSearchResponseModel.xpp", "Dynamics.AX.Application.LookupSearchResponseModel::Page", 46u);
                if (prePageHandler != null || postPageHandler != null)
                {
                    preParams = new XppPrePostArgs(this);
                    if (prePageHandler != null)
                    {
                        preParams.addArg("page", page);
                        prePageHandler.Invoke(preParams);
                        page = CastHelper.ObjectToInt(preParams.getArg("page"));
                    }
                }

                this._Page = page;
                ret = this._Page;

                if (postPageHandler != null)
                {
                    preParams.setArg("page", page);
                    preParams.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    preParams.setReturnValue(ret);
                    postPageHandler.Invoke(preParams);
                    page = CastHelper.ObjectToInt(preParams.getArg("page"));
                    ret = CastHelper.ObjectToInt(preParams.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norvinix\\AxClass_LookupSearchResponseModel.xpp", "Dynamics.AX.Application.LookupSearchResponseModel::Page", 46u);
            }
            return ret;
        }

        /// <summary>
        /// Same pattern for the X++ List: with useDefault true, Items(null) returns the stored list
        /// reference, or null if none was ever set.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [Attributes.DataMember]
        public virtual List Items(List items, bool useDefault = true)
        {
            if (useDefault)
            {
                items = this._Items;
            }
            try
            {
                if (this.itemsHints == null)
                {
                    this.itemsHints = new Stack<int>();
                }
                this.itemsHints.Push(0);
                return LookupSearchResponseModelCoCHelper.CallItems(this, items, useDefault);
            }
            finally
            {
                this.itemsHints.Pop();
            }
        }

        /// <summary>
        /// Like parmTotal, but handler values are cast back with (List), so a handler that leaves
        /// something other than a List (or null) under "items" or as the return value makes the
        /// cast throw InvalidCastException.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public List parmItems(List items, bool useDefault = true)
        {
            XppPrePostArgs preParams = null;
            List ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norvinix\\AxClass_LookupSearchResponseModel.xpp", "Dynamics.AX.Application.LookupSearchResponseModel::Items", 58u);
                if (preItemsHandler != null || postItemsHandler != null)
                {
                    preParams = new XppPrePostArgs(this);
                    if (preItemsHandler != null)
                    {
                        preParams.addArg("items", items);
                        preItemsHandler.Invoke(preParams);
                        items = (List)preParams.getArg("items");
                    }
                }

                this._Items = items;
                ret = this._Items;

                if (postItemsHandler != null)
                {
                    preParams.setArg("items", items);
                    preParams.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    preParams.setReturnValue(ret);
                    postItemsHandler.Invoke(preParams);
                    items = (List)preParams.getArg("items");
                    ret = (List)preParams.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norvinix\\AxClass_LookupSearchResponseModel.xpp", "Dynamics.AX.Application.LookupSearchResponseModel::Items", 58u);
            }
            return ret;
        }

        /// <summary>
        /// Serialization view of Items: the getter converts the stored X++ List to
        /// List&lt;object&gt;; the setter converts back with element type AnyType and writes
        /// through Items(..., false), so chain entries and handlers see the X++ List.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Items")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual List<object> __k_Items
        {
            get
            {
                return List.XppCollectionToDotNetCollection<object>(this.Items(null));
            }
            set
            {
                this.Items(List.DotNetCollectionToXppCollection<object>(value, Types.AnyType), false);
            }
        }
    }
}
