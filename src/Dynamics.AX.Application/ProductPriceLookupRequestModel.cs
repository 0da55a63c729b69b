using System;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

#pragma warning disable 1718

#pragma warning disable 108

namespace Dynamics.AX.Application
{
    [CompilerType(default(CompilerElementType))]
    [DataContract]
    public partial class ProductPriceLookupRequestModel : XppObjectBase
    {
        private string _customerCode;
        private string _productCode;
        private decimal _quantity;
        public static XppPrePostDelegate __setPre_CustomerCode;
        public static XppPrePostDelegate __setPost_CustomerCode;
        public static XppPrePostDelegate __setPre_ProductCode;
        public static XppPrePostDelegate __setPost_ProductCode;
        public static XppPrePostDelegate __setPre_Quantity;
        public static XppPrePostDelegate __setPost_Quantity;
        private Stack<int> __k_CustomerCodeCoC;
        private Stack<int> __k_ProductCodeCoC;
        private Stack<int> __k_QuantityCoC;
        [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_ProductPriceLookupRequestModelId;

        [System.Diagnostics.DebuggerHidden] public ProductPriceLookupRequestModel()
        {
            __InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static ProductPriceLookupRequestModel()
        {
            try
            {
                __k_ProductPriceLookupRequestModelId = PredefinedFunctions.ClassName2Id("ProductPriceLookupRequestModel");
            }
            catch (Exception ex)
            {
                throw new ApplicationException ("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private void __InitFields()
        {
            _customerCode = PredefinedFunctions.GetNullString();
            _productCode = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return __k_ProductPriceLookupRequestModelId;
        }

        [OptionalParameterGeneratedMethod()]
        [System.Diagnostics.DebuggerHidden]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Dynamics.AX.Application.Attributes.DataMember()]
        public virtual string CustomerCode( [In, Optional] string customerCode, [In][Optional][DefaultParameterValue(true)] bool @as)
        {
            if (@as) customerCode = _customerCode;
            try
            {
                if (__k_CustomerCodeCoC == null) __k_CustomerCodeCoC = new Stack<int>();
                __k_CustomerCodeCoC.Push(0);
                return ProductPriceLookupRequestModelCoCHelper.__Action_Coc_CustomerCode(this, customerCode, @as);
            }
            finally
            {
                __k_CustomerCodeCoC.Pop();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod()]
        public string __Action_Original_CustomerCode([In] string customerCode, [In][DefaultParameterValue(true)] bool @as)
        {
            string __Action_Original_CustomerCode_Result = default;
            XppPrePostArgs __Action_Original_CustomerCode_Args = default(XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Willow\\AxClass_ProductPriceLookupRequestModel.xpp", "Dynamics.AX.Application.ProductPriceLookupRequestModel::CustomerCode", 20);
                if (__setPre_CustomerCode != null || __setPost_CustomerCode != null)
                {
                    __Action_Original_CustomerCode_Args = new XppPrePostArgs(this);
                    if (__setPre_CustomerCode != null)
                    {
                        __Action_Original_CustomerCode_Args.addArg("customerCode", (object)customerCode);
                        __setPre_CustomerCode(__Action_Original_CustomerCode_Args);
                        customerCode = CastHelper.ObjectToString(__Action_Original_CustomerCode_Args.getArg("customerCode"));
                    }
                }
                _customerCode = customerCode;
                __Action_Original_CustomerCode_Result = _customerCode;
                if (__setPost_CustomerCode != null)
                {
                    __Action_Original_CustomerCode_Args.setArg("customerCode", (object)customerCode);
                    __Action_Original_CustomerCode_Args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __Action_Original_CustomerCode_Args.setReturnValue((object)__Action_Original_CustomerCode_Result);
                    __setPost_CustomerCode(__Action_Original_CustomerCode_Args);
                    customerCode = CastHelper.ObjectToString(__Action_Original_CustomerCode_Args.getArg("customerCode"));
                    __Action_Original_CustomerCode_Result = CastHelper.ObjectToString(__Action_Original_CustomerCode_Args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Willow\\AxClass_ProductPriceLookupRequestModel.xpp", "Dynamics.AX.Application.ProductPriceLookupRequestModel::CustomerCode", 20);
            }
            return __Action_Original_CustomerCode_Result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod()]
        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMember()]
        public virtual string ProductCode( [In, Optional] string productCode, [In][Optional][DefaultParameterValue(true)] bool @as)
        {
            if (@as) productCode = _productCode;
            try
            {
                if (__k_ProductCodeCoC == null) __k_ProductCodeCoC = new Stack<int>();
                __k_ProductCodeCoC.Push(0);
                return ProductPriceLookupRequestModelCoCHelper.__Action_Coc_ProductCode(this, productCode, @as);
            }
            finally
            {
                __k_ProductCodeCoC.Pop();
            }
        }

        [OptionalParameterGeneratedMethod()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string __Action_Original_ProductCode([In] string productCode, [In][DefaultParameterValue(true)] bool @as)
        {
            string __Action_Original_ProductCode_Result = default;
            XppPrePostArgs __Action_Original_ProductCode_Args = default(XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Willow\\AxClass_ProductPriceLookupRequestModel.xpp", "Dynamics.AX.Application.ProductPriceLookupRequestModel::ProductCode", 32);
                if (__setPre_ProductCode != null || __setPost_ProductCode != null)
                {
                    __Action_Original_ProductCode_Args = new XppPrePostArgs(this);
                    if (__setPre_ProductCode != null)
                    {
                        __Action_Original_ProductCode_Args.addArg("productCode", (object)productCode);
                        __setPre_ProductCode(__Action_Original_ProductCode_Args);
                        productCode = CastHelper.ObjectToString(__Action_Original_ProductCode_Args.getArg("productCode"));
                    }
                }
                _productCode = productCode;
                __Action_Original_ProductCode_Result = _productCode;
                if (__setPost_ProductCode != null)
                {
                    __Action_Original_ProductCode_Args.setArg("productCode", (object)productCode);
                    __Action_Original_ProductCode_Args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __Action_Original_ProductCode_Args.setReturnValue((object)__Action_Original_ProductCode_Result);
                    __setPost_ProductCode(__Action_Original_ProductCode_Args);
                    productCode = CastHelper.ObjectToString(__Action_Original_ProductCode_Args.getArg("productCode"));
                    __Action_Original_ProductCode_Result = CastHelper.ObjectToString(__Action_Original_ProductCode_Args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Willow\\AxClass_ProductPriceLookupRequestModel.xpp", "Dynamics.AX.Application.ProductPriceLookupRequestModel::ProductCode", 32);
            }
            return __Action_Original_ProductCode_Result;
        }

        [OptionalParameterGeneratedMethod()]
        [System.Diagnostics.DebuggerHidden]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Dynamics.AX.Application.Attributes.DataMember()]
        public virtual decimal Quantity( [In, Optional] decimal quantity, [In][Optional][DefaultParameterValue(true)] bool @as)
        {
            if (@as) quantity = _quantity;
            try
            {
                if (__k_QuantityCoC == null) __k_QuantityCoC = new Stack<int>();
                __k_QuantityCoC.Push(0);
                return ProductPriceLookupRequestModelCoCHelper.__Action_Coc_Quantity(this, quantity, @as);
            }
            finally
            {
                __k_QuantityCoC.Pop();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod()]
        public decimal __Action_Original_Quantity([In] decimal quantity, [In][DefaultParameterValue(true)] bool @as)
        {
            decimal __Action_Original_Quantity_Result = default;
            XppPrePostArgs __Action_Original_Quantity_Args = default(XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Willow\\AxClass_ProductPriceLookupRequestModel.xpp", "Dynamics.AX.Application.ProductPriceLookupRequestModel::Quantity", 44);
                if (__setPre_Quantity != null || __setPost_Quantity != null)
                {
                    __Action_Original_Quantity_Args = new XppPrePostArgs(this);
                    if (__setPre_Quantity != null)
                    {
                        __Action_Original_Quantity_Args.addArg("quantity", (object)quantity);
                        __setPre_Quantity(__Action_Original_Quantity_Args);
                        quantity = CastHelper.ObjectToReal(__Action_Original_Quantity_Args.getArg("quantity"));
                    }
                }
                _quantity = quantity;
                __Action_Original_Quantity_Result = _quantity;
                if (__setPost_Quantity != null)
                {
                    __Action_Original_Quantity_Args.setArg("quantity", (object)quantity);
                    __Action_Original_Quantity_Args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __Action_Original_Quantity_Args.setReturnValue((object)__Action_Original_Quantity_Result);
                    __setPost_Quantity(__Action_Original_Quantity_Args);
                    quantity = CastHelper.ObjectToReal(__Action_Original_Quantity_Args.getArg("quantity"));
                    __Action_Original_Quantity_Result = CastHelper.ObjectToReal(__Action_Original_Quantity_Args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Willow\\AxClass_ProductPriceLookupRequestModel.xpp", "Dynamics.AX.Application.ProductPriceLookupRequestModel::Quantity", 44);
            }
            return __Action_Original_Quantity_Result;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ProductPriceLookupRequestModel), this);

        // ===================================================
        // Auto-Generated Wrapper Methods For COC Helper Class
        // ===================================================
        public class ProductPriceLookupRequestModelCoCHelper
        {
            [System.Diagnostics.DebuggerHidden]
            public static string __Action_Coc_CustomerCode(ProductPriceLookupRequestModel instance, string arg0, bool arg1)
            {
                Stack<int> __k_ProductPriceLookupRequestModel_CoC_CustomerCodeCoC = instance.__k_CustomerCodeCoC;
                Stack<int> @this = __k_ProductPriceLookupRequestModel_CoC_CustomerCodeCoC;
                if (__k_ProductPriceLookupRequestModel_CoC_CustomerCodeCoC != null &&
                    CustomerCodeList != null &&
                    @this.Count != 0)
                {
                    int index = @this.Peek();
                    if (index < CustomerCodeList.Count)
                    {
                        for (; index < CustomerCodeTypeList.Count; index++)
                        {
                            bool isCoc = instance.GetType().Equals(CustomerCodeTypeList[index]) ||
                                instance.GetType().IsSubclassOf(CustomerCodeTypeList[index]);
                            if (isCoc) break;
                        }

                        if (index >= CustomerCodeList.Count) { @this.Pop(); @this.Push(index); } else
                        {
                            @this.Pop();
                            @this.Push(index + 1);
                            return CustomerCodeList[index](instance, arg0);
                        }
                    }
                }
                return instance.__Action_Original_CustomerCode(arg0, arg1);
            }
            public static List<CustomerCodeHandler> CustomerCodeList = new List<CustomerCodeHandler>();
            public static List<Type> CustomerCodeTypeList = new List<Type>();
            [System.Diagnostics.DebuggerHidden]
            public static string __Action_Coc_ProductCode(ProductPriceLookupRequestModel instance, string arg0, bool arg1)
            {
                Stack<int> __k_ProductPriceLookupRequestModel_CoC_ProductCodeCoC = instance.__k_ProductCodeCoC;
                Stack<int> @this = __k_ProductPriceLookupRequestModel_CoC_ProductCodeCoC;
                if (__k_ProductPriceLookupRequestModel_CoC_ProductCodeCoC != null &&
                    ProductCodeList != null &&
                    @this.Count != 0)
                {
                    int index = @this.Peek();
                    if (index < ProductCodeList.Count)
                    {
                        for (; index < ProductCodeTypeList.Count; index++)
                        {
                            bool isCoc = instance.GetType().Equals(ProductCodeTypeList[index]) ||
                                instance.GetType().IsSubclassOf(ProductCodeTypeList[index]);
                            if (isCoc) break;
                        }

                        if (index >= ProductCodeList.Count) { @this.Pop(); @this.Push(index); } else
                        {
                            @this.Pop();
                            @this.Push(index + 1);
                            return ProductCodeList[index](instance, arg0);
                        }
                    }
                }
                return instance.__Action_Original_ProductCode(arg0, arg1);
            }
            public static List<ProductCodeHandler> ProductCodeList = new List<ProductCodeHandler>();
            public static List<Type> ProductCodeTypeList = new List<Type>();
            [System.Diagnostics.DebuggerHidden]
            public static decimal __Action_Coc_Quantity(ProductPriceLookupRequestModel instance, decimal arg0, bool arg1)
            {
                Stack<int> __k_ProductPriceLookupRequestModel_CoC_QuantityCoC = instance.__k_QuantityCoC;
                Stack<int> @this = __k_ProductPriceLookupRequestModel_CoC_QuantityCoC;
                if (__k_ProductPriceLookupRequestModel_CoC_QuantityCoC != null &&
                    QuantityList != null &&
                    @this.Count != 0)
                {
                    int index = @this.Peek();
                    if (index < QuantityList.Count)
                    {
                        for (; index < QuantityTypeList.Count; index++)
                        {
                            bool isCoc = instance.GetType().Equals(QuantityTypeList[index]) ||
                                instance.GetType().IsSubclassOf(QuantityTypeList[index]);
                            if (isCoc) break;
                        }

                        if (index >= QuantityList.Count) { @this.Pop(); @this.Push(index); } else
                        {
                            @this.Pop();
                            @this.Push(index + 1);
                            return QuantityList[index](instance, arg0);
                        }
                    }
                }
                return instance.__Action_Original_Quantity(arg0, arg1);
            }
            public static List<QuantityHandler> QuantityList = new List<QuantityHandler>();
            public static List<Type> QuantityTypeList = new List<Type>();
        }

        public delegate string CustomerCodeHandler(ProductPriceLookupRequestModel _this, string customerCode);
        public delegate string ProductCodeHandler(ProductPriceLookupRequestModel _this, string productCode);
        public delegate decimal QuantityHandler(ProductPriceLookupRequestModel _this, decimal quantity);

        [System.Runtime.Serialization.DataMember(Name = @"CustomerCode")]
        [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual string __k_CustomerCode { get { return this.CustomerCode(); } set { this.CustomerCode(value, false); } }
        [System.Runtime.Serialization.DataMember(Name = @"ProductCode")]
        [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual string __k_ProductCode { get { return this.ProductCode(); } set { this.ProductCode(value, false); } }
        [System.Runtime.Serialization.DataMember(Name = @"Quantity")]
        [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual decimal __k_Quantity { get { return this.Quantity(); } set { this.Quantity(value, false); } }
    }
}
