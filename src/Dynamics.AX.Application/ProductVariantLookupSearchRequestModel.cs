using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dynamics.AX.Application
{
    using global::Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;

    [CompilerTypeAttribute(CompilerElementType.Class)]
    [System.Runtime.Serialization.DataContractAttribute]
    [DataContractAttribute]
    public partial class ProductVariantLookupSearchRequestModel : LookupSearchRequestModel
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_ProductVariantLookupSearchRequestModelId;
        private string _masterItemId;
        public delegate string MasterItemIdChainDelegate(ProductVariantLookupSearchRequestModel instance, string value);
        public static XppPrePostDelegate MasterItemIdPreHandler;
        public static XppPrePostDelegate MasterItemIdPostHandler;
        private Stack<int> masterItemIdChain;

        [DebuggerHidden]
        public ProductVariantLookupSearchRequestModel()
        {
            this.__InitFields();
        }

        [GeneratedCode(@"xppc", @"7.0.0.0")]
        static ProductVariantLookupSearchRequestModel()
        {
            try
            {
                ProductVariantLookupSearchRequestModel.__k_ProductVariantLookupSearchRequestModelId = PredefinedFunctions.ClassName2Id(@"ProductVariantLookupSearchRequestModel");
            }
            catch (Exception e)
            {
                throw new ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        private void __InitFields()
        {
            #region Initialize fields
            this._masterItemId = PredefinedFunctions.GetNullString();
            #endregion
        }

        public override int handle()
        {
            return ProductVariantLookupSearchRequestModel.__k_ProductVariantLookupSearchRequestModelId;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        [DataMemberAttribute]
        public virtual string MasterItemId([In, Optional] string masterItemId, [In] [Optional] [DefaultParameterValueAttribute(true)] bool useCurrentValue)
        {
            if (useCurrentValue)
            {
                masterItemId = this._masterItemId;
            }

            try
            {
                if (this.masterItemIdChain == null)
                {
                    this.masterItemIdChain = new Stack<int>();
                }
                this.masterItemIdChain.Push(0);
                return ProductVariantLookupSearchRequestModel.ProductVariantLookupSearchRequestModelCoCHelper.InvokeMasterItemId(this, masterItemId, useCurrentValue);
            }
            finally
            {
                this.masterItemIdChain.Pop();
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public string MasterItemIdImpl([In] string masterItemId, [In] [DefaultParameterValueAttribute(true)] bool useCurrentValue)
        {
            XppPrePostArgs prePostArgs = default;
            string returnValue;

            try {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norvinix\\AxClass_ProductVariantLookupSearchRequestModel.xpp", "Dynamics.AX.Application.ProductVariantLookupSearchRequestModel::MasterItemId", 19);
            if (ProductVariantLookupSearchRequestModel.MasterItemIdPreHandler != null || ProductVariantLookupSearchRequestModel.MasterItemIdPostHandler != null)
            {
                prePostArgs = new XppPrePostArgs(this);
                if (ProductVariantLookupSearchRequestModel.MasterItemIdPreHandler != null)
                {
                    prePostArgs.addArg("masterItemId", masterItemId);
                    ProductVariantLookupSearchRequestModel.MasterItemIdPreHandler(prePostArgs);
                    masterItemId = CastHelper.ObjectToString(prePostArgs.getArg("masterItemId"));
                }
            }

            this._masterItemId = masterItemId;
            returnValue = this._masterItemId;

            if (ProductVariantLookupSearchRequestModel.MasterItemIdPostHandler != null)
            {
                prePostArgs.setArg("masterItemId", masterItemId);
                prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                prePostArgs.setReturnValue(returnValue);
                ProductVariantLookupSearchRequestModel.MasterItemIdPostHandler(prePostArgs);
                masterItemId = CastHelper.ObjectToString(prePostArgs.getArg("masterItemId"));
                returnValue = CastHelper.ObjectToString(prePostArgs.getReturnValue());
            }
            }
            finally {Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norvinix\\AxClass_ProductVariantLookupSearchRequestModel.xpp", "Dynamics.AX.Application.ProductVariantLookupSearchRequestModel::MasterItemId", 19);}

            return returnValue;
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ProductVariantLookupSearchRequestModel), this);
            }
        }

        [OnDeserializing]
        private void InitFieldsOnDeserializing(StreamingContext context)
        {
            this.__InitFields();
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = @"MasterItemId")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual string __k_MasterItemId
        {
            get
            {
                return this.MasterItemId();
            }
            set
            {
                this.MasterItemId(value, false);
            }
        }

        public class ProductVariantLookupSearchRequestModelCoCHelper
        {
            public static List<ProductVariantLookupSearchRequestModel.MasterItemIdChainDelegate> MasterItemIdList = new List<ProductVariantLookupSearchRequestModel.MasterItemIdChainDelegate>();
            public static List<Type> MasterItemIdTypeList = new List<System.Type>();

            [DebuggerHidden]
            public static string InvokeMasterItemId(ProductVariantLookupSearchRequestModel instance, string arg0, bool useCurrentValue)
            {
                Stack<int> chain = instance.masterItemIdChain;
                if ((chain != null) && (MasterItemIdList != null) && (chain.Count != 0))
                {
                    int index = chain.Peek();
                    if (index < MasterItemIdList.Count)
                    {
                        while (index < MasterItemIdTypeList.Count)
                        {
                            if (instance.GetType().Equals(MasterItemIdTypeList[index]) || instance.GetType().IsSubclassOf(MasterItemIdTypeList[index]))
                            {
                                break;
                            }

                            index++;
                        }
                        if (index < MasterItemIdList.Count)
                        {
                            ProductVariantLookupSearchRequestModel.MasterItemIdChainDelegate next = MasterItemIdList[index];
                            chain.Pop();
                            chain.Push(index + 1);
                            return next(instance, arg0);
                        }

                        chain.Pop();
                        chain.Push(index);
                    }
                }
                return instance.MasterItemIdImpl(arg0, useCurrentValue);
            }
        }
    }
}
