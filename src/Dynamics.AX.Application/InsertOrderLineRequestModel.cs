using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.Class)]
    [System.Runtime.Serialization.DataContractAttribute]
    public partial class InsertOrderLineRequestModel : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_InsertOrderLineRequestModelId;
        private Microsoft.Dynamics.Ax.Xpp.List _lineFields;
        public static XppPrePostDelegate lineFields_PreHandlerInternal;
        public static XppPrePostDelegate lineFields_PostHandlerInternal;
        private Stack<int> _callHistory;

        [DebuggerHidden]
        public InsertOrderLineRequestModel()
        {
            __InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static InsertOrderLineRequestModel()
        {
            try
            {
                __k_InsertOrderLineRequestModelId = PredefinedFunctions.ClassName2Id("InsertOrderLineRequestModel");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return __k_InsertOrderLineRequestModelId;
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "lineFields")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual List<ReflectionAssignmentModel> __k_lineFields
        {
            set
            {
                lineFields(Microsoft.Dynamics.Ax.Xpp.List.DotNetCollectionToXppCollection<ReflectionAssignmentModel>(value, Types.Class), false);
            }

            get
            {
                return Microsoft.Dynamics.Ax.Xpp.List.XppCollectionToDotNetCollection<ReflectionAssignmentModel>(lineFields());
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(InsertOrderLineRequestModel), this);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        [Dynamics.AX.Application.Attributes.AifCollectionTypeAttribute("return", Types.Class, "ReflectionAssignmentModel")]
        public virtual Microsoft.Dynamics.Ax.Xpp.List lineFields([In, Optional] Microsoft.Dynamics.Ax.Xpp.List lineFields, [In] [Optional] [DefaultParameterValue(true)] bool _getSelfValue)
        {
            if (_getSelfValue)
            {
                lineFields = this._lineFields;
            }
            try
            {
                if (_callHistory == null)
                {
                    _callHistory = new Stack<int>();
                }
                _callHistory.Push(0);
                return InsertOrderLineRequestModelCoCHelper.invokeChain(this, lineFields, _getSelfValue);
            }
            finally
            {
                _callHistory.Pop();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public Microsoft.Dynamics.Ax.Xpp.List lineFields_Original([In] Microsoft.Dynamics.Ax.Xpp.List lineFields, [In] [DefaultParameterValue(true)] bool _getSelfValue)
        {
            XppPrePostArgs xppPrePostArgs = null;
            Microsoft.Dynamics.Ax.Xpp.List impl_return;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norvinix\\AxClass_InsertOrderLineRequestModel.xpp", "Dynamics.AX.Application.InsertOrderLineRequestModel::lineFields", 19u);
                if (lineFields_PreHandlerInternal != null || lineFields_PostHandlerInternal != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (lineFields_PreHandlerInternal != null)
                    {
                        xppPrePostArgs.addArg("lineFields", lineFields);
                        lineFields_PreHandlerInternal(xppPrePostArgs);
                        lineFields = (Microsoft.Dynamics.Ax.Xpp.List)xppPrePostArgs.getArg("lineFields");
                    }
                }

                this._lineFields = lineFields;
                impl_return = this._lineFields;

                if (lineFields_PostHandlerInternal != null)
                {
                    xppPrePostArgs.setArg("lineFields", lineFields);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(impl_return);
                    lineFields_PostHandlerInternal(xppPrePostArgs);
                    lineFields = (Microsoft.Dynamics.Ax.Xpp.List)xppPrePostArgs.getArg("lineFields");
                    impl_return = (Microsoft.Dynamics.Ax.Xpp.List)xppPrePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norvinix\\AxClass_InsertOrderLineRequestModel.xpp", "Dynamics.AX.Application.InsertOrderLineRequestModel::lineFields", 19u);
            }
            return impl_return;
        }

        public class InsertOrderLineRequestModelCoCHelper
        {
            public static List<LineFieldsDelegate> lineFieldsList = new List<LineFieldsDelegate>();
            public static List<System.Type> lineFieldsTypeList = new List<System.Type>();

            [DebuggerHidden]
            public static Microsoft.Dynamics.Ax.Xpp.List invokeChain(InsertOrderLineRequestModel instance, Microsoft.Dynamics.Ax.Xpp.List arg0, bool _getSelfValue)
            {
                if (instance._callHistory != null && lineFieldsList != null && instance._callHistory.Count > 0)
                {
                    int behaviorIndex = instance._callHistory.Peek();
                    if (behaviorIndex < lineFieldsList.Count)
                    {
                        while (behaviorIndex < lineFieldsTypeList.Count
                            && !(instance.GetType().Equals(lineFieldsTypeList[behaviorIndex]) || instance.GetType().IsSubclassOf(lineFieldsTypeList[behaviorIndex]))) behaviorIndex++;
                        if (behaviorIndex >= lineFieldsList.Count)
                        {
                            instance._callHistory.Pop();
                            instance._callHistory.Push(behaviorIndex);
                        }
                        else
                        {
                            instance._callHistory.Pop();
                            instance._callHistory.Push(behaviorIndex + 1);
                            return lineFieldsList[behaviorIndex](instance, arg0);
                        }
                    }
                }

                return instance.lineFields_Original(arg0, _getSelfValue);
            }
        }

        public delegate Microsoft.Dynamics.Ax.Xpp.List LineFieldsDelegate(InsertOrderLineRequestModel instance, Microsoft.Dynamics.Ax.Xpp.List lineFields);
    }
}
