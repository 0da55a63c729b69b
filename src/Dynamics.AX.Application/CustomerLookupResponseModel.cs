namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Linq;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System.CodeDom.Compiler;
    
    
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.ClassDeclaration)]
    [System.Runtime.Serialization.DataContractAttribute()]
    [Dynamics.AX.Application.Attributes.DataContractAttribute()]
    public partial class CustomerLookupResponseModel : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_CustomerLookupResponseModelId;
        private string _code;
        private string _description;
        
        
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal System.Object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(CustomerLookupResponseModel), this);
            }
        }

        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static CustomerLookupResponseModel()
        {
            try
            {
                __k_CustomerLookupResponseModelId = PredefinedFunctions.ClassName2Id("CustomerLookupResponseModel");
            }
            catch (System.Exception ___id_e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ___id_e);
            }
        }
        
        [DebuggerHidden()]
        public CustomerLookupResponseModel()
        {
            this.__InitFields();
        }
        
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute()]
        public virtual string Code([In, Optional] string code, [In, Optional, DefaultParameterValue(true)] bool a_IsParmDefault)
        {
            if (a_IsParmDefault)
            {
                code = this._code;
            }
            try
            {
                if (this.__f_index_Code == null)
                {
                    this.__f_index_Code = new System.Collections.Generic.Stack<int>();
                }
                this.__f_index_Code.Push(0);
                return CustomerLookupResponseModel.CustomerLookupResponseModelCoCHelper.__x_invoke_Code(this, code, a_IsParmDefault);
            }
            finally
            {
                this.__f_index_Code.Pop();
            }
        }
        
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string __m_Code([In] string code, [In, DefaultParameterValue(true)] bool a_IsParmDefault)
        {
            XppPrePostArgs __ppArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            string __result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norvinix\\AxClass_CustomerLookupResponseModel.xpp", "Dynamics.AX.Application.CustomerLookupResponseModel::Code", 20);
                if ((__pre_Code != null || __post_Code != null))
                {
                    __ppArgs = new XppPrePostArgs(this);
                    if ((__pre_Code != null))
                    {
                        __ppArgs.addArg("code", code);
                        __pre_Code(__ppArgs);
                        code = CastHelper.ObjectToString(__ppArgs.getArg("code"));
                    }
                }
                this._code = code;
                __result = this._code;
                if ((__post_Code != null))
                {
                    __ppArgs.setArg("code", code);
                    __ppArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __ppArgs.setReturnValue(__result);
                    __post_Code(__ppArgs);
                    code = CastHelper.ObjectToString(__ppArgs.getArg("code"));
                    __result = CastHelper.ObjectToString(__ppArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norvinix\\AxClass_CustomerLookupResponseModel.xpp", "Dynamics.AX.Application.CustomerLookupResponseModel::Code", 20);
            }
            return __result;
        }

        #region X++ pre/post event handler declarations
        
        public static XppPrePostDelegate __pre_Code;
        
        public static XppPrePostDelegate __post_Code;
        
        public static XppPrePostDelegate __pre_Description;
        
        public static XppPrePostDelegate __post_Description;
        
        #endregion
        
        private Stack<int> __f_index_Code;

        #region CoC execution helpers
        public class CustomerLookupResponseModelCoCHelper
        {
            public static List<CodeDelegate> CodeList = new List<CodeDelegate>();
            public static List<Type> CodeTypeList = new List<Type>();

            [DebuggerHidden()]
            public static string __x_invoke_Code(CustomerLookupResponseModel instance, string arg0, bool a1)
            {
                Stack<int> __f_index_r = instance.__f_index_Code;
                if (__f_index_r != null && CodeList != null && __f_index_r.Count != 0)
                {
                    int __f_index = __f_index_r.Peek();
                    if (__f_index < CodeList.Count)
                    {
                        while (__f_index < CodeTypeList.Count
                            && !(instance.GetType().Equals(CodeTypeList[__f_index]) || instance.GetType().IsSubclassOf(CodeTypeList[__f_index])))
                        {
                            __f_index++;
                        }
                        if (__f_index < CodeList.Count)
                        {
                            CodeDelegate __h_list_r = CodeList[__f_index];
                            __f_index_r.Pop();
                            __f_index_r.Push(__f_index + 1);
                            return __h_list_r(instance, arg0);
                        }
                        __f_index_r.Pop();
                        __f_index_r.Push(__f_index);
                    }
                }
                return instance.__m_Code(arg0, a1);
            }
            public static List<DescriptionDelegate> DescriptionList = new List<DescriptionDelegate>();
            public static List<Type> DescriptionTypeList = new List<Type>();

            [DebuggerHidden()]
            public static string __x_invoke_Description(CustomerLookupResponseModel instance, string arg0, bool a1)
            {
                Stack<int> __f_index_r = instance.__f_index_Description;
                if (__f_index_r != null && DescriptionList != null && __f_index_r.Count != 0)
                {
                    int __f_index = __f_index_r.Peek();
                    if (__f_index < DescriptionList.Count)
                    {
                        while (__f_index < DescriptionTypeList.Count
                            && !(instance.GetType().Equals(DescriptionTypeList[__f_index]) || instance.GetType().IsSubclassOf(DescriptionTypeList[__f_index])))
                        {
                            __f_index++;
                        }
                        if (__f_index < DescriptionList.Count)
                        {
                            DescriptionDelegate __h_list_r = DescriptionList[__f_index];
                            __f_index_r.Pop();
                            __f_index_r.Push(__f_index + 1);
                            return __h_list_r(instance, arg0);
                        }
                        __f_index_r.Pop();
                        __f_index_r.Push(__f_index);
                    }
                }
                return instance.__m_Description(arg0, a1);
            }
        }
        #endregion

        public delegate string CodeDelegate(CustomerLookupResponseModel p0, string p1);

        public delegate string DescriptionDelegate(CustomerLookupResponseModel p0, string p1);

        public override int handle()
        {
            return CustomerLookupResponseModel.__k_CustomerLookupResponseModelId;
        }
        
        private void __InitFields()
        {
            this._code = PredefinedFunctions.GetNullString();
            this._description = PredefinedFunctions.GetNullString();
        }
        
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute()]
        public virtual string Description([In, Optional] string description, [In, Optional, DefaultParameterValue(true)] bool a_IsParmDefault)
        {
            if (a_IsParmDefault)
            {
                description = this._description;
            }
            try
            {
                if (this.__f_index_Description == null)
                {
                    this.__f_index_Description = new System.Collections.Generic.Stack<int>();
                }
                this.__f_index_Description.Push(0);
                return CustomerLookupResponseModel.CustomerLookupResponseModelCoCHelper.__x_invoke_Description(this, description, a_IsParmDefault);
            }
            finally
            {
                this.__f_index_Description.Pop();
            }
        }
        
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string __m_Description([In] string description, [In, DefaultParameterValue(true)] bool a_IsParmDefault)
        {
            XppPrePostArgs __ppArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            string __result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norvinix\\AxClass_CustomerLookupResponseModel.xpp", "Dynamics.AX.Application.CustomerLookupResponseModel::Description", 32);
                if ((__pre_Description != null || __post_Description != null))
                {
                    __ppArgs = new XppPrePostArgs(this);
                    if ((__pre_Description != null))
                    {
                        __ppArgs.addArg("description", description);
                        __pre_Description(__ppArgs);
                        description = CastHelper.ObjectToString(__ppArgs.getArg("description"));
                    }
                }
                this._description = description;
                __result = this._description;
                if ((__post_Description != null))
                {
                    __ppArgs.setArg("description", description);
                    __ppArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __ppArgs.setReturnValue(__result);
                    __post_Description(__ppArgs);
                    description = CastHelper.ObjectToString(__ppArgs.getArg("description"));
                    __result = CastHelper.ObjectToString(__ppArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norvinix\\AxClass_CustomerLookupResponseModel.xpp", "Dynamics.AX.Application.CustomerLookupResponseModel::Description", 32);
            }
            return __result;
        }
        
        private Stack<int> __f_index_Description;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Code")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_Code
        {
            get
            {
                return this.Code();
            }
            set
            {
                this.Code(value, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "Description")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_Description
        {
            get
            {
                return this.Description();
            }
            set
            {
                this.Description(value, false);
            }
        }
        [System.Runtime.Serialization.OnDeserializing()]
        private void __OnDeserializing(System.Runtime.Serialization.StreamingContext a_context)
        {
            this.__InitFields();
        }
    }
}
