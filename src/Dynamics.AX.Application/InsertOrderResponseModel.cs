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
    public partial class InsertOrderResponseModel : XppObjectBase
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_InsertOrderResponseModelId;
        private List _errorMessages;
        private List _infoMessages;
        private string _orderNumber;
        public delegate List ErrorMessagesChainDelegate(InsertOrderResponseModel instance, List value);
        public static XppPrePostDelegate ErrorMessagesPreHandler;
        public static XppPrePostDelegate ErrorMessagesPostHandler;
        public static XppPrePostDelegate InfoMessagesPreHandler;
        public static XppPrePostDelegate InfoMessagesPostHandler;
        public static XppPrePostDelegate OrderNumberPreHandler;
        public delegate List InfoMessagesChainDelegate(InsertOrderResponseModel instance, List value);
        public static XppPrePostDelegate OrderNumberPostHandler;
        public delegate string OrderNumberChainDelegate(InsertOrderResponseModel instance, string value);
        private Stack<int> errorMessagesChain;
        private Stack<int> infoMessagesChain;
        private Stack<int> orderNumberChain;

        [DebuggerHidden]
        public InsertOrderResponseModel()
        {
            this.__InitFields();
        }

        [GeneratedCode(@"xppc", @"7.0.0.0")]
        static InsertOrderResponseModel()
        {
            try
            {
                InsertOrderResponseModel.__k_InsertOrderResponseModelId = PredefinedFunctions.ClassName2Id(@"InsertOrderResponseModel");
            }
            catch (Exception e)
            {
                throw new ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        private void __InitFields()
        {
            #region Initialize fields
            this._errorMessages = new List(Types.String);
            this._infoMessages = new List(Types.String);
            this._orderNumber = PredefinedFunctions.GetNullString();
            #endregion
        }

        public override int handle()
        {
            return InsertOrderResponseModel.__k_InsertOrderResponseModelId;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        [DataMemberAttribute]
        public virtual List ErrorMessages([In, Optional] List errorMessages, [In] [Optional] [DefaultParameterValueAttribute(true)] bool useCurrentValue)
        {
            if (useCurrentValue)
            {
                errorMessages = this._errorMessages;
            }

            try
            {
                if (this.errorMessagesChain == null)
                {
                    this.errorMessagesChain = new Stack<int>();
                }
                this.errorMessagesChain.Push(0);
                return InsertOrderResponseModel.InsertOrderResponseModelCoCHelper.InvokeErrorMessages(this, errorMessages, useCurrentValue);
            }
            finally
            {
                this.errorMessagesChain.Pop();
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public List ErrorMessagesImpl([In] List errorMessages, [In] [DefaultParameterValueAttribute(true)] bool useCurrentValue)
        {
            XppPrePostArgs prePostArgs = default;
            List returnValue;

            try {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norvinix\\AxClass_InsertOrderResponseModel.xpp", "Dynamics.AX.Application.InsertOrderResponseModel::ErrorMessages", 21);
            if (InsertOrderResponseModel.ErrorMessagesPreHandler != null || InsertOrderResponseModel.ErrorMessagesPostHandler != null)
            {
                prePostArgs = new XppPrePostArgs(this);
                if (InsertOrderResponseModel.ErrorMessagesPreHandler != null)
                {
                    prePostArgs.addArg("errorMessages", errorMessages);
                    InsertOrderResponseModel.ErrorMessagesPreHandler(prePostArgs);
                    errorMessages = (List)prePostArgs.getArg("errorMessages");
                }
            }

            this._errorMessages = errorMessages;
            returnValue = this._errorMessages;

            if (InsertOrderResponseModel.ErrorMessagesPostHandler != null)
            {
                prePostArgs.setArg("errorMessages", errorMessages);
                prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                prePostArgs.setReturnValue(returnValue);
                InsertOrderResponseModel.ErrorMessagesPostHandler(prePostArgs);
                errorMessages = (List)prePostArgs.getArg("errorMessages");
                returnValue = (List)prePostArgs.getReturnValue();
            }
            }
            finally {Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norvinix\\AxClass_InsertOrderResponseModel.xpp", "Dynamics.AX.Application.InsertOrderResponseModel::ErrorMessages", 21);}

            return returnValue;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        [DataMemberAttribute]
        public virtual List InfoMessages([In, Optional] List infoMessages, [In] [Optional] [DefaultParameterValueAttribute(true)] bool useCurrentValue)
        {
            if (useCurrentValue)
            {
                infoMessages = this._infoMessages;
            }

            try
            {
                if (this.infoMessagesChain == null)
                {
                    this.infoMessagesChain = new Stack<int>();
                }
                this.infoMessagesChain.Push(0);
                return InsertOrderResponseModel.InsertOrderResponseModelCoCHelper.InvokeInfoMessages(this, infoMessages, useCurrentValue);
            }
            finally
            {
                this.infoMessagesChain.Pop();
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public List InfoMessagesImpl([In] List infoMessages, [In] [DefaultParameterValueAttribute(true)] bool useCurrentValue)
        {
            XppPrePostArgs prePostArgs = default;
            List returnValue;

            try {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norvinix\\AxClass_InsertOrderResponseModel.xpp", "Dynamics.AX.Application.InsertOrderResponseModel::InfoMessages", 33);
            if (InsertOrderResponseModel.InfoMessagesPreHandler != null || InsertOrderResponseModel.InfoMessagesPostHandler != null)
            {
                prePostArgs = new XppPrePostArgs(this);
                if (InsertOrderResponseModel.InfoMessagesPreHandler != null)
                {
                    prePostArgs.addArg("infoMessages", infoMessages);
                    InsertOrderResponseModel.InfoMessagesPreHandler(prePostArgs);
                    infoMessages = (List)prePostArgs.getArg("infoMessages");
                }
            }

            this._infoMessages = infoMessages;
            returnValue = this._infoMessages;

            if (InsertOrderResponseModel.InfoMessagesPostHandler != null)
            {
                prePostArgs.setArg("infoMessages", infoMessages);
                prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                prePostArgs.setReturnValue(returnValue);
                InsertOrderResponseModel.InfoMessagesPostHandler(prePostArgs);
                infoMessages = (List)prePostArgs.getArg("infoMessages");
                returnValue = (List)prePostArgs.getReturnValue();
            }
            }
            finally {Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norvinix\\AxClass_InsertOrderResponseModel.xpp", "Dynamics.AX.Application.InsertOrderResponseModel::InfoMessages", 33);}

            return returnValue;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        [DataMemberAttribute]
        public virtual string OrderNumber([In, Optional] string orderNumber, [In] [Optional] [DefaultParameterValueAttribute(true)] bool useCurrentValue)
        {
            if (useCurrentValue)
            {
                orderNumber = this._orderNumber;
            }

            try
            {
                if (this.orderNumberChain == null)
                {
                    this.orderNumberChain = new Stack<int>();
                }
                this.orderNumberChain.Push(0);
                return InsertOrderResponseModel.InsertOrderResponseModelCoCHelper.InvokeOrderNumber(this, orderNumber, useCurrentValue);
            }
            finally
            {
                this.orderNumberChain.Pop();
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public string OrderNumberImpl([In] string orderNumber, [In] [DefaultParameterValueAttribute(true)] bool useCurrentValue)
        {
            XppPrePostArgs prePostArgs = default;
            string returnValue;

            try {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norvinix\\AxClass_InsertOrderResponseModel.xpp", "Dynamics.AX.Application.InsertOrderResponseModel::OrderNumber", 45);
            if (InsertOrderResponseModel.OrderNumberPreHandler != null || InsertOrderResponseModel.OrderNumberPostHandler != null)
            {
                prePostArgs = new XppPrePostArgs(this);
                if (InsertOrderResponseModel.OrderNumberPreHandler != null)
                {
                    prePostArgs.addArg("orderNumber", orderNumber);
                    InsertOrderResponseModel.OrderNumberPreHandler(prePostArgs);
                    orderNumber = CastHelper.ObjectToString(prePostArgs.getArg("orderNumber"));
                }
            }

            this._orderNumber = orderNumber;
            returnValue = this._orderNumber;

            if (InsertOrderResponseModel.OrderNumberPostHandler != null)
            {
                prePostArgs.setArg("orderNumber", orderNumber);
                prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                prePostArgs.setReturnValue(returnValue);
                InsertOrderResponseModel.OrderNumberPostHandler(prePostArgs);
                orderNumber = CastHelper.ObjectToString(prePostArgs.getArg("orderNumber"));
                returnValue = CastHelper.ObjectToString(prePostArgs.getReturnValue());
            }
            }
            finally {Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norvinix\\AxClass_InsertOrderResponseModel.xpp", "Dynamics.AX.Application.InsertOrderResponseModel::OrderNumber", 45);}

            return returnValue;
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(InsertOrderResponseModel), this);
            }
        }

        [OnDeserializing]
        private void InitFieldsOnDeserializing(StreamingContext context)
        {
            this.__InitFields();
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = @"ErrorMessages")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual System.Collections.Generic.List<object> __k_ErrorMessages
        {
            get
            {
                return List.XppCollectionToDotNetCollection<object>(this.ErrorMessages());
            }
            set
            {
                this.ErrorMessages(List.DotNetCollectionToXppCollection<object>(value, Types.AnyType), false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = @"InfoMessages")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual System.Collections.Generic.List<object> __k_InfoMessages
        {
            get
            {
                return List.XppCollectionToDotNetCollection<object>(this.InfoMessages());
            }
            set
            {
                this.InfoMessages(List.DotNetCollectionToXppCollection<object>(value, Types.AnyType), false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = @"OrderNumber")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual string __k_OrderNumber
        {
            get
            {
                return this.OrderNumber();
            }
            set
            {
                this.OrderNumber(value, false);
            }
        }

        public class InsertOrderResponseModelCoCHelper
        {
            public static List<InsertOrderResponseModel.ErrorMessagesChainDelegate> ErrorMessagesList = new List<InsertOrderResponseModel.ErrorMessagesChainDelegate>();
            public static List<Type> ErrorMessagesTypeList = new List<System.Type>();
            public static List<InsertOrderResponseModel.InfoMessagesChainDelegate> InfoMessagesList = new List<InsertOrderResponseModel.InfoMessagesChainDelegate>();
            public static List<Type> InfoMessagesTypeList = new List<System.Type>();
            public static List<InsertOrderResponseModel.OrderNumberChainDelegate> OrderNumberList = new List<InsertOrderResponseModel.OrderNumberChainDelegate>();
            public static List<Type> OrderNumberTypeList = new List<System.Type>();

            [DebuggerHidden]
            public static List InvokeErrorMessages(InsertOrderResponseModel instance, List arg0, bool useCurrentValue)
            {
                Stack<int> chain = instance.errorMessagesChain;
                if ((chain != null) && (ErrorMessagesList != null) && (chain.Count != 0))
                {
                    int index = chain.Peek();
                    if (index < ErrorMessagesList.Count)
                    {
                        while (index < ErrorMessagesTypeList.Count)
                        {
                            if (instance.GetType().Equals(ErrorMessagesTypeList[index]) || instance.GetType().IsSubclassOf(ErrorMessagesTypeList[index]))
                            {
                                break;
                            }

                            index++;
                        }
                        if (index < ErrorMessagesList.Count)
                        {
                            InsertOrderResponseModel.ErrorMessagesChainDelegate next = ErrorMessagesList[index];
                            chain.Pop();
                            chain.Push(index + 1);
                            return next(instance, arg0);
                        }

                        chain.Pop();
                        chain.Push(index);
                    }
                }
                return instance.ErrorMessagesImpl(arg0, useCurrentValue);
            }

            [DebuggerHidden]
            public static List InvokeInfoMessages(InsertOrderResponseModel instance, List arg0, bool useCurrentValue)
            {
                Stack<int> chain = instance.infoMessagesChain;
                if ((chain != null) && (InfoMessagesList != null) && (chain.Count != 0))
                {
                    int index = chain.Peek();
                    if (index < InfoMessagesList.Count)
                    {
                        while (index < InfoMessagesTypeList.Count)
                        {
                            if (instance.GetType().Equals(InfoMessagesTypeList[index]) || instance.GetType().IsSubclassOf(InfoMessagesTypeList[index]))
                            {
                                break;
                            }

                            index++;
                        }
                        if (index < InfoMessagesList.Count)
                        {
                            InsertOrderResponseModel.InfoMessagesChainDelegate next = InfoMessagesList[index];
                            chain.Pop();
                            chain.Push(index + 1);
                            return next(instance, arg0);
                        }

                        chain.Pop();
                        chain.Push(index);
                    }
                }
                return instance.InfoMessagesImpl(arg0, useCurrentValue);
            }

            [DebuggerHidden]
            public static string InvokeOrderNumber(InsertOrderResponseModel instance, string arg0, bool useCurrentValue)
            {
                Stack<int> chain = instance.orderNumberChain;
                if ((chain != null) && (OrderNumberList != null) && (chain.Count != 0))
                {
                    int index = chain.Peek();
                    if (index < OrderNumberList.Count)
                    {
                        while (index < OrderNumberTypeList.Count)
                        {
                            if (instance.GetType().Equals(OrderNumberTypeList[index]) || instance.GetType().IsSubclassOf(OrderNumberTypeList[index]))
                            {
                                break;
                            }

                            index++;
                        }
                        if (index < OrderNumberList.Count)
                        {
                            InsertOrderResponseModel.OrderNumberChainDelegate next = OrderNumberList[index];
                            chain.Pop();
                            chain.Push(index + 1);
                            return next(instance, arg0);
                        }

                        chain.Pop();
                        chain.Push(index);
                    }
                }
                return instance.OrderNumberImpl(arg0, useCurrentValue);
            }
        }
    }
}
