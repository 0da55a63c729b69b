using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using AxAttributes = Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    [DataContract]
    [AxAttributes.DataContract]
    public partial class ProductLookupResponseModel : XppObjectBase
    {
        private const string SourceFile = "xppSource://Source/Norvinix\\AxClass_ProductLookupResponseModel.xpp";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ProductLookupResponseModelId;
        private string _code;
        private string _description;
        private string _type;
        public static XppPrePostDelegate CodePreHandler;
        public static XppPrePostDelegate CodePostHandler;
        public static XppPrePostDelegate DescriptionPreHandler;
        public static XppPrePostDelegate DescriptionPostHandler;
        public static XppPrePostDelegate TypePreHandler;
        public static XppPrePostDelegate TypePostHandler;
        private Stack<int> codeChainStack;
        private Stack<int> descriptionChainStack;
        private Stack<int> typeChainStack;
        public class ProductLookupResponseModelCoCHelper
        {
            public static List<ProductLookupResponseModel.CodeDelegate> CodeList = new List<ProductLookupResponseModel.CodeDelegate>();
            public static List<System.Type> CodeTypeList = new List<System.Type>();
            public static List<ProductLookupResponseModel.DescriptionDelegate> DescriptionList = new List<ProductLookupResponseModel.DescriptionDelegate>();
            public static List<System.Type> DescriptionTypeList = new List<System.Type>();
            public static List<ProductLookupResponseModel.TypeDelegate> TypeList = new List<ProductLookupResponseModel.TypeDelegate>();
            public static List<System.Type> TypeTypeList = new List<System.Type>();
            [DebuggerHidden]
            public static string InvokeCode(ProductLookupResponseModel instance, string arg0, bool useDefault)
            {
                Stack<int> chain = instance.codeChainStack;
                if (chain != null && CodeList != null && chain.Count != 0)
                {
                    int index = chain.Peek();
                    if (index < CodeList.Count)
                    {
                        while (index < CodeTypeList.Count
                            && !(instance.GetType().Equals(CodeTypeList[index]) || instance.GetType().IsSubclassOf(CodeTypeList[index])))
                        {
                            index++;
                        }
                        if (index < CodeList.Count)
                        {
                            ProductLookupResponseModel.CodeDelegate next = CodeList[index];
                            chain.Pop();
                            chain.Push(index + 1);
                            return next(instance, arg0);
                        }
                        chain.Pop();
                        chain.Push(index);
                    }
                }
                return instance.CodeCore(arg0, useDefault);
            }
            [DebuggerHidden]
            public static string InvokeDescription(ProductLookupResponseModel instance, string arg0, bool useDefault)
            {
                Stack<int> chain = instance.descriptionChainStack;
                if (chain != null && DescriptionList != null && chain.Count != 0)
                {
                    int index = chain.Peek();
                    if (index < DescriptionList.Count)
                    {
                        while (index < DescriptionTypeList.Count
                            && !(instance.GetType().Equals(DescriptionTypeList[index]) || instance.GetType().IsSubclassOf(DescriptionTypeList[index])))
                        {
                            index++;
                        }
                        if (index < DescriptionList.Count)
                        {
                            ProductLookupResponseModel.DescriptionDelegate next = DescriptionList[index];
                            chain.Pop();
                            chain.Push(index + 1);
                            return next(instance, arg0);
                        }
                        chain.Pop();
                        chain.Push(index);
                    }
                }
                return instance.DescriptionCore(arg0, useDefault);
            }
            [DebuggerHidden]
            public static string InvokeType(ProductLookupResponseModel instance, string arg0, bool useDefault)
            {
                Stack<int> chain = instance.typeChainStack;
                if (chain != null && TypeList != null && chain.Count != 0)
                {
                    int index = chain.Peek();
                    if (index < TypeList.Count)
                    {
                        while (index < TypeTypeList.Count
                            && !(instance.GetType().Equals(TypeTypeList[index]) || instance.GetType().IsSubclassOf(TypeTypeList[index])))
                        {
                            index++;
                        }
                        if (index < TypeList.Count)
                        {
                            ProductLookupResponseModel.TypeDelegate next = TypeList[index];
                            chain.Pop();
                            chain.Push(index + 1);
                            return next(instance, arg0);
                        }
                        chain.Pop();
                        chain.Push(index);
                    }
                }
                return instance.TypeCore(arg0, useDefault);
            }
        }
        public delegate string CodeDelegate(ProductLookupResponseModel p0, string p1);
        public delegate string DescriptionDelegate(ProductLookupResponseModel p0, string p1);
        public delegate string TypeDelegate(ProductLookupResponseModel p0, string p1);
        [DebuggerHidden]
        public ProductLookupResponseModel()
        {
            __InitFields();
        }

        [GeneratedCode("xppc", @"7.0.0.0")]
        static ProductLookupResponseModel()
        {
            try
            {
                __k_ProductLookupResponseModelId = PredefinedFunctions.ClassName2Id("ProductLookupResponseModel");
            }
            catch (Exception ex)
            {
                throw (new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex));
            }
        }

        private void __InitFields()
        {
            _code = PredefinedFunctions.GetNullString();
            _description = PredefinedFunctions.GetNullString();
            _type = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return __k_ProductLookupResponseModelId;
        }

        [OptionalParameterGeneratedMethod]
        [AxAttributes.DataMember]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerHidden]
        public virtual string Code([In, Optional] string code, [In][Optional][DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                code = _code;
            }
            try
            {
                if (codeChainStack == null)
                {
                    codeChainStack = new Stack<int>();
                }
                codeChainStack.Push(0);
                return ProductLookupResponseModelCoCHelper.InvokeCode(this, code, useDefault);
            }
            finally
            {
                codeChainStack.Pop();
            }
        }

        [OptionalParameterGeneratedMethod]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string CodeCore([In] string code, [In][DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs xargs = default(XppPrePostArgs);
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.ProductLookupResponseModel::Code", 21u);
                if (CodePreHandler != null || CodePostHandler != null)
                {
                    xargs = new XppPrePostArgs(this);
                    if (CodePreHandler != null)
                    {
                        xargs.addArg("code", code);
                        CodePreHandler(xargs);
                        code = CastHelper.ObjectToString(xargs.getArg("code"));
                    }
                }

                _code = code;
                result = _code;

                if (CodePostHandler != null)
                {
                    xargs.setArg("code", code);
                    xargs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xargs.setReturnValue(result);
                    CodePostHandler(xargs);
                    code = CastHelper.ObjectToString(xargs.getArg("code"));
                    result = CastHelper.ObjectToString(xargs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.ProductLookupResponseModel::Code", 21u);
            }

            return result;
        }

        [OptionalParameterGeneratedMethod]
        [AxAttributes.DataMember]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerHidden]
        public virtual string Description([In, Optional] string description, [In][Optional][DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                description = _description;
            }
            try
            {
                if (descriptionChainStack == null)
                {
                    descriptionChainStack = new Stack<int>();
                }
                descriptionChainStack.Push(0);
                return ProductLookupResponseModelCoCHelper.InvokeDescription(this, description, useDefault);
            }
            finally
            {
                descriptionChainStack.Pop();
            }
        }

        [OptionalParameterGeneratedMethod]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string DescriptionCore([In] string description, [In][DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs xargs = default(XppPrePostArgs);
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.ProductLookupResponseModel::Description", 33u);
                if (DescriptionPreHandler != null || DescriptionPostHandler != null)
                {
                    xargs = new XppPrePostArgs(this);
                    if (DescriptionPreHandler != null)
                    {
                        xargs.addArg("description", description);
                        DescriptionPreHandler(xargs);
                        description = CastHelper.ObjectToString(xargs.getArg("description"));
                    }
                }

                _description = description;
                result = _description;

                if (DescriptionPostHandler != null)
                {
                    xargs.setArg("description", description);
                    xargs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xargs.setReturnValue(result);
                    DescriptionPostHandler(xargs);
                    description = CastHelper.ObjectToString(xargs.getArg("description"));
                    result = CastHelper.ObjectToString(xargs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.ProductLookupResponseModel::Description", 33u);
            }

            return result;
        }

        [OptionalParameterGeneratedMethod]
        [AxAttributes.DataMember]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerHidden]
        public virtual string Type([In, Optional] string type, [In][Optional][DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                type = _type;
            }
            try
            {
                if (typeChainStack == null)
                {
                    typeChainStack = new Stack<int>();
                }
                typeChainStack.Push(0);
                return ProductLookupResponseModelCoCHelper.InvokeType(this, type, useDefault);
            }
            finally
            {
                typeChainStack.Pop();
            }
        }

        [OptionalParameterGeneratedMethod]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string TypeCore([In] string type, [In][DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs xargs = default(XppPrePostArgs);
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.ProductLookupResponseModel::Type", 45u);
                if (TypePreHandler != null || TypePostHandler != null)
                {
                    xargs = new XppPrePostArgs(this);
                    if (TypePreHandler != null)
                    {
                        xargs.addArg("type", type);
                        TypePreHandler(xargs);
                        type = CastHelper.ObjectToString(xargs.getArg("type"));
                    }
                }

                _type = type;
                result = _type;

                if (TypePostHandler != null)
                {
                    xargs.setArg("type", type);
                    xargs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xargs.setReturnValue(result);
                    TypePostHandler(xargs);
                    type = CastHelper.ObjectToString(xargs.getArg("type"));
                    result = CastHelper.ObjectToString(xargs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.ProductLookupResponseModel::Type", 45u);
            }

            return result;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ProductLookupResponseModel), this);
            }
        }

        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            __InitFields();
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DataMember(Name = "Code")]
        public virtual string __k_Code
        {
            get
            {
                return Code();
            }

            set
            {
                Code(value, false);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DataMember(Name = "Description")]
        public virtual string __k_Description
        {
            get
            {
                return Description();
            }

            set
            {
                Description(value, false);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DataMember(Name = "Type")]
        public virtual string __k_Type
        {
            get
            {
                return Type();
            }

            set
            {
                Type(value, false);
            }
        }
    }
}
