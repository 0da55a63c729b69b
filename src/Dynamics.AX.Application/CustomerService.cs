using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.Class)]
    public class CustomerService : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_CustomerServiceId;
        private CustTable _custTable;
        private DirPartyTable _dirPartyTable;
        public static XppPrePostDelegate customerLookup_PreHandlerInternal;
        public static XppPrePostDelegate customerLookup_PostHandlerInternal;
        private Stack<int> _callHistory;

        [DebuggerHidden]
        public CustomerService()
        {
            __InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static CustomerService()
        {
            try
            {
                __k_CustomerServiceId = PredefinedFunctions.ClassName2Id("CustomerService");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private void __InitFields()
        {
            _custTable = new CustTable();
            _dirPartyTable = new DirPartyTable();
        }

        public override int handle()
        {
            return __k_CustomerServiceId;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(CustomerService), this);
            }
        }

        [DebuggerHidden]
        public virtual LookupSearchResponseModel customerLookup([In] LookupSearchRequestModel @params)
        {
            try
            {
                if (_callHistory == null)
                {
                    _callHistory = new Stack<int>();
                }
                _callHistory.Push(0);
                return CustomerServiceCoCHelper.invokeChain(this, @params);
            }
            finally
            {
                _callHistory.Pop();
            }
        }

        public LookupSearchResponseModel customerLookup_Original([In] LookupSearchRequestModel @params)
        {
            XppPrePostArgs xppPrePostArgs = null;
            LookupSearchResponseModel impl_return;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norvinix\\AxClass_CustomerService.xpp", "Dynamics.AX.Application.CustomerService::customerLookup", 50u);
                if (customerLookup_PreHandlerInternal != null || customerLookup_PostHandlerInternal != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (customerLookup_PreHandlerInternal != null)
                    {
                        xppPrePostArgs.addArg("params", @params);
                        customerLookup_PreHandlerInternal(xppPrePostArgs);
                        @params = (LookupSearchRequestModel)xppPrePostArgs.getArg("params");
                    }
                }

                int count = 0;
                int low;
                int high;
                string searchPattern;
                List results;
                CustomerLookupResponseModel res;
                LookupSearchResponseModel lookupSearchResponse;

                // Get low and high using pageNumber and pageSize
                low = (@params.Page() - 1) * @params.PageSize();
                high = (@params.Page() * @params.PageSize()) - 1;

                // Build search pattern
                searchPattern = "*" + @params.SearchTerm() + "*";

                // Create a list to store the results
                results = new List(Types.Class);

                // Perform the query and store the results in the list
                _custTable.Search(_custTable.__tablehandle());
                FieldList custFields = new FieldList();
                custFields.Add(CustTable.__k_AccountNum_ID, 0);
                _custTable.AggregationList(custFields);

                _dirPartyTable.Join(0, _custTable, _dirPartyTable.__tablehandle());
                FieldList partyFields = new FieldList();
                partyFields.Add(DirPartyTable.__k_Name_ID, 0);
                _dirPartyTable.AggregationList(partyFields);

                fieldExpr partyField = PredefinedFunctions.newFieldExpr(_custTable, CustTable.__k_Party_ID);
                binNode partyJoin = PredefinedFunctions.newBinNode(partyField, PredefinedFunctions.newFieldExpr(_dirPartyTable, PredefinedFunctions.Fieldname2id(_dirPartyTable.__tablehandle(), "RecId")), 18);
                binNode nameLike = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_dirPartyTable, DirPartyTable.__k_Name_ID), new valueNode(searchPattern), 22);
                binNode accountLike = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_custTable, CustTable.__k_AccountNum_ID), new valueNode(searchPattern), 22);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(partyJoin, PredefinedFunctions.newBinNode(nameLike, accountLike, 14), 13), _dirPartyTable);

                Dictionary<Microsoft.Dynamics.Ax.Xpp.Common, FieldList> orderFields = PredefinedFunctions.GetFieldQCollection();
                PredefinedFunctions.AddFieldQ(orderFields, _dirPartyTable, _dirPartyTable.__tablehandle(), DirPartyTable.__k_Name_ID, 1, 0);
                PredefinedFunctions.OrderQ(orderFields);

                while (_custTable.NextRec())
                {
                    if (count >= low && count <= high)
                    {
                        res = new CustomerLookupResponseModel();
                        res.Code(_custTable.AccountNum, false);
                        res.Description(_dirPartyTable.Name, false);
                        results.addEnd(res);
                    }
                    count++;
                }

                // Create a new LookupSearchResponse instance
                lookupSearchResponse = new LookupSearchResponseModel();
                lookupSearchResponse.PageSize(@params.PageSize(), false);
                lookupSearchResponse.Page(@params.Page(), false);
                lookupSearchResponse.Total(count, false);
                lookupSearchResponse.Items(results, false);

                impl_return = lookupSearchResponse;

                if (customerLookup_PostHandlerInternal != null)
                {
                    xppPrePostArgs.setArg("params", @params);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(impl_return);
                    customerLookup_PostHandlerInternal(xppPrePostArgs);
                    @params = (LookupSearchRequestModel)xppPrePostArgs.getArg("params");
                    impl_return = (LookupSearchResponseModel)xppPrePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norvinix\\AxClass_CustomerService.xpp", "Dynamics.AX.Application.CustomerService::customerLookup", 50u);
            }
            return impl_return;
        }

        public class CustomerServiceCoCHelper
        {
            public static List<CustomerLookupDelegate> customerLookupList = new List<CustomerLookupDelegate>();
            public static List<System.Type> customerLookupTypeList = new List<System.Type>();

            [DebuggerHidden]
            public static LookupSearchResponseModel invokeChain(CustomerService instance, LookupSearchRequestModel arg0)
            {
                if (instance._callHistory != null && customerLookupList != null && instance._callHistory.Count > 0)
                {
                    int behaviorIndex = instance._callHistory.Peek();
                    if (behaviorIndex < customerLookupList.Count)
                    {
                        while (behaviorIndex < customerLookupTypeList.Count
                            && !(instance.GetType().Equals(customerLookupTypeList[behaviorIndex]) || instance.GetType().IsSubclassOf(customerLookupTypeList[behaviorIndex]))) behaviorIndex++;
                        if (behaviorIndex >= customerLookupList.Count)
                        {
                            instance._callHistory.Pop();
                            instance._callHistory.Push(behaviorIndex);
                        }
                        else
                        {
                            instance._callHistory.Pop();
                            instance._callHistory.Push(behaviorIndex + 1);
                            return customerLookupList[behaviorIndex](instance, arg0);
                        }
                    }
                }

                return instance.customerLookup_Original(arg0);
            }
        }

        public delegate LookupSearchResponseModel CustomerLookupDelegate(CustomerService instance, LookupSearchRequestModel @params);
    }
}
