using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.Class)]
    [System.Runtime.Serialization.DataContractAttribute()]
    [DataContractAttribute()]
    public class InsertOrderRequestModel : XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_InsertOrderRequestModelId;

        private List _headerFields = null;
        private List _lines = null;
        private PriceAcceptanceConfigModel _upperPriceAcceptanceConfig = null;
        private PriceAcceptanceConfigModel _lowerPriceAcceptanceConfig = null;

        public static XppPrePostDelegate HeaderFieldsPreHandler;
        public static XppPrePostDelegate HeaderFieldsPostHandler;
        public static XppPrePostDelegate LinesPreHandler;
        public static XppPrePostDelegate LinesPostHandler;
        public static XppPrePostDelegate UpperPriceAcceptanceConfigPreHandler;
        public static XppPrePostDelegate UpperPriceAcceptanceConfigPostHandler;
        public static XppPrePostDelegate LowerPriceAcceptanceConfigPreHandler;
        public static XppPrePostDelegate LowerPriceAcceptanceConfigPostHandler;

        private System.Collections.Generic.Stack<System.Int32> headerFieldsCoCStack;
        private System.Collections.Generic.Stack<System.Int32> linesCoCStack;
        private System.Collections.Generic.Stack<System.Int32> upperPriceAcceptanceConfigCoCStack;
        private System.Collections.Generic.Stack<System.Int32> lowerPriceAcceptanceConfigCoCStack;

        #region Constructor, Finalizer and fields 

        [System.Diagnostics.DebuggerHidden()]
        public InsertOrderRequestModel()
        {
            __InitFields();
        }
        /// <summary>
        /// class initialization.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]static InsertOrderRequestModel()
        {
            try
            {
                __k_InsertOrderRequestModelId = PredefinedFunctions.ClassName2Id("InsertOrderRequestModel");
            }
            catch (System.Exception e)
            {
                System.ApplicationException exp = new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
                throw exp;
            }
        }

        private void __InitFields()
        {
        }
        public override int  handle()
        {
 return __k_InsertOrderRequestModelId; 
 
        }

        #endregion

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [DataMemberAttribute()]
            [AifCollectionType("return", Types.Class, "ReflectionAssignmentModel")]
        public virtual List HeaderFields([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional]
 List headerFields, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(true)]
 bool useDefault)
        {
            if (useDefault)
            {
                headerFields = _headerFields;
            }

            if (this.headerFieldsCoCStack == null)
            {
                this.headerFieldsCoCStack = new System.Collections.Generic.Stack<System.Int32>();
            }

            this.headerFieldsCoCStack.Push(0);

            try
            {
                return InsertOrderRequestModelCoCHelper.CoC_HeaderFields(this, headerFields, useDefault);
            }
            finally
            {
                this.headerFieldsCoCStack.Pop();
            }
        }

            public delegate List CoCHeaderFieldsDelegate(InsertOrderRequestModel _this, List headerFields);

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public List CoC_HeaderFields([System.Runtime.InteropServices.In]
 List headerFields, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(true)]
 bool useDefault)
        {
            try
            {
                XppPrePostArgs eventArgs = null;
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norvinix\AxClass_InsertOrderRequestModel.xpp", "Dynamics.AX.Application.InsertOrderRequestModel::HeaderFields", 22);
                List result;
                if (InsertOrderRequestModel.HeaderFieldsPreHandler != null || InsertOrderRequestModel.HeaderFieldsPostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (InsertOrderRequestModel.HeaderFieldsPreHandler != null)
                    {
                        eventArgs.addArg("headerFields", headerFields);
                        InsertOrderRequestModel.HeaderFieldsPreHandler(eventArgs);
                        headerFields = (List)eventArgs.getArg("headerFields");
                    }
                }

                this._headerFields = headerFields;
                result = _headerFields;

                if (InsertOrderRequestModel.HeaderFieldsPostHandler != null)
                {
                    eventArgs.setArg("headerFields", headerFields);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    InsertOrderRequestModel.HeaderFieldsPostHandler(eventArgs);
                    headerFields = (List)eventArgs.getArg("headerFields");
                    result = (List)eventArgs.getReturnValue();
                }

                return result;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norvinix\AxClass_InsertOrderRequestModel.xpp", "Dynamics.AX.Application.InsertOrderRequestModel::HeaderFields", 22);
            }
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [DataMemberAttribute()]
            [AifCollectionType("return", Types.Class, "InsertOrderLineRequestModel")]
        public virtual List Lines([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional]
 List lines, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(true)]
 bool useDefault)
        {
            if (useDefault)
            {
                lines = _lines;
            }

            if (this.linesCoCStack == null)
            {
                this.linesCoCStack = new System.Collections.Generic.Stack<System.Int32>();
            }

            this.linesCoCStack.Push(0);

            try
            {
                return InsertOrderRequestModelCoCHelper.CoC_Lines(this, lines, useDefault);
            }
            finally
            {
                this.linesCoCStack.Pop();
            }
        }

            public delegate List CoCLinesDelegate(InsertOrderRequestModel _this, List lines);

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public List CoC_Lines([System.Runtime.InteropServices.In]
 List lines, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(true)]
 bool useDefault)
        {
            try
            {
                XppPrePostArgs eventArgs = null;
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norvinix\AxClass_InsertOrderRequestModel.xpp", "Dynamics.AX.Application.InsertOrderRequestModel::Lines", 34);
                List result;
                if (InsertOrderRequestModel.LinesPreHandler != null || InsertOrderRequestModel.LinesPostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (InsertOrderRequestModel.LinesPreHandler != null)
                    {
                        eventArgs.addArg("lines", lines);
                        InsertOrderRequestModel.LinesPreHandler(eventArgs);
                        lines = (List)eventArgs.getArg("lines");
                    }
                }

                this._lines = lines;
                result = _lines;

                if (InsertOrderRequestModel.LinesPostHandler != null)
                {
                    eventArgs.setArg("lines", lines);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    InsertOrderRequestModel.LinesPostHandler(eventArgs);
                    lines = (List)eventArgs.getArg("lines");
                    result = (List)eventArgs.getReturnValue();
                }

                return result;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norvinix\AxClass_InsertOrderRequestModel.xpp", "Dynamics.AX.Application.InsertOrderRequestModel::Lines", 34);
            }
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [DataMemberAttribute()]
            [AifCollectionType("return", Types.Class, "PriceAcceptanceConfigModel")]
        public virtual PriceAcceptanceConfigModel UpperPriceAcceptanceConfig([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional]
 PriceAcceptanceConfigModel upperPriceAcceptanceConfig, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(true)]
 bool useDefault)
        {
            if (useDefault)
            {
                upperPriceAcceptanceConfig = _upperPriceAcceptanceConfig;
            }

            if (this.upperPriceAcceptanceConfigCoCStack == null)
            {
                this.upperPriceAcceptanceConfigCoCStack = new System.Collections.Generic.Stack<System.Int32>();
            }

            this.upperPriceAcceptanceConfigCoCStack.Push(0);

            try
            {
                return InsertOrderRequestModelCoCHelper.CoC_UpperPriceAcceptanceConfig(this, upperPriceAcceptanceConfig, useDefault);
            }
            finally
            {
                this.upperPriceAcceptanceConfigCoCStack.Pop();
            }
        }

            public delegate PriceAcceptanceConfigModel CoCUpperPriceAcceptanceConfigDelegate(InsertOrderRequestModel _this, PriceAcceptanceConfigModel upperPriceAcceptanceConfig);

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public PriceAcceptanceConfigModel CoC_UpperPriceAcceptanceConfig([System.Runtime.InteropServices.In]
 PriceAcceptanceConfigModel upperPriceAcceptanceConfig, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(true)]
 bool useDefault)
        {
            try
            {
                XppPrePostArgs eventArgs = null;
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norvinix\AxClass_InsertOrderRequestModel.xpp", "Dynamics.AX.Application.InsertOrderRequestModel::UpperPriceAcceptanceConfig", 46);
                PriceAcceptanceConfigModel result;
                if (InsertOrderRequestModel.UpperPriceAcceptanceConfigPreHandler != null || InsertOrderRequestModel.UpperPriceAcceptanceConfigPostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (InsertOrderRequestModel.UpperPriceAcceptanceConfigPreHandler != null)
                    {
                        eventArgs.addArg("upperPriceAcceptanceConfig", upperPriceAcceptanceConfig);
                        InsertOrderRequestModel.UpperPriceAcceptanceConfigPreHandler(eventArgs);
                        upperPriceAcceptanceConfig = (PriceAcceptanceConfigModel)eventArgs.getArg("upperPriceAcceptanceConfig");
                    }
                }

                this._upperPriceAcceptanceConfig = upperPriceAcceptanceConfig;
                result = _upperPriceAcceptanceConfig;

                if (InsertOrderRequestModel.UpperPriceAcceptanceConfigPostHandler != null)
                {
                    eventArgs.setArg("upperPriceAcceptanceConfig", upperPriceAcceptanceConfig);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    InsertOrderRequestModel.UpperPriceAcceptanceConfigPostHandler(eventArgs);
                    upperPriceAcceptanceConfig = (PriceAcceptanceConfigModel)eventArgs.getArg("upperPriceAcceptanceConfig");
                    result = (PriceAcceptanceConfigModel)eventArgs.getReturnValue();
                }

                return result;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norvinix\AxClass_InsertOrderRequestModel.xpp", "Dynamics.AX.Application.InsertOrderRequestModel::UpperPriceAcceptanceConfig", 46);
            }
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [DataMemberAttribute()]
            [AifCollectionType("return", Types.Class, "PriceAcceptanceConfigModel")]
        public virtual PriceAcceptanceConfigModel LowerPriceAcceptanceConfig([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional]
 PriceAcceptanceConfigModel lowerPriceAcceptanceConfig, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(true)]
 bool useDefault)
        {
            if (useDefault)
            {
                lowerPriceAcceptanceConfig = _lowerPriceAcceptanceConfig;
            }

            if (this.lowerPriceAcceptanceConfigCoCStack == null)
            {
                this.lowerPriceAcceptanceConfigCoCStack = new System.Collections.Generic.Stack<System.Int32>();
            }

            this.lowerPriceAcceptanceConfigCoCStack.Push(0);

            try
            {
                return InsertOrderRequestModelCoCHelper.CoC_LowerPriceAcceptanceConfig(this, lowerPriceAcceptanceConfig, useDefault);
            }
            finally
            {
                this.lowerPriceAcceptanceConfigCoCStack.Pop();
            }
        }

            public delegate PriceAcceptanceConfigModel CoCLowerPriceAcceptanceConfigDelegate(InsertOrderRequestModel _this, PriceAcceptanceConfigModel lowerPriceAcceptanceConfig);

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public PriceAcceptanceConfigModel CoC_LowerPriceAcceptanceConfig([System.Runtime.InteropServices.In]
 PriceAcceptanceConfigModel lowerPriceAcceptanceConfig, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(true)]
 bool useDefault)
        {
            try
            {
                XppPrePostArgs eventArgs = null;
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norvinix\AxClass_InsertOrderRequestModel.xpp", "Dynamics.AX.Application.InsertOrderRequestModel::LowerPriceAcceptanceConfig", 58);
                PriceAcceptanceConfigModel result;
                if (InsertOrderRequestModel.LowerPriceAcceptanceConfigPreHandler != null || InsertOrderRequestModel.LowerPriceAcceptanceConfigPostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (InsertOrderRequestModel.LowerPriceAcceptanceConfigPreHandler != null)
                    {
                        eventArgs.addArg("lowerPriceAcceptanceConfig", lowerPriceAcceptanceConfig);
                        InsertOrderRequestModel.LowerPriceAcceptanceConfigPreHandler(eventArgs);
                        lowerPriceAcceptanceConfig = (PriceAcceptanceConfigModel)eventArgs.getArg("lowerPriceAcceptanceConfig");
                    }
                }

                this._lowerPriceAcceptanceConfig = lowerPriceAcceptanceConfig;
                result = _lowerPriceAcceptanceConfig;

                if (InsertOrderRequestModel.LowerPriceAcceptanceConfigPostHandler != null)
                {
                    eventArgs.setArg("lowerPriceAcceptanceConfig", lowerPriceAcceptanceConfig);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(result);
                    InsertOrderRequestModel.LowerPriceAcceptanceConfigPostHandler(eventArgs);
                    lowerPriceAcceptanceConfig = (PriceAcceptanceConfigModel)eventArgs.getArg("lowerPriceAcceptanceConfig");
                    result = (PriceAcceptanceConfigModel)eventArgs.getReturnValue();
                }

                return result;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norvinix\AxClass_InsertOrderRequestModel.xpp", "Dynamics.AX.Application.InsertOrderRequestModel::LowerPriceAcceptanceConfig", 58);
            }
        }

        #region CLR 

        /// <summary>
        /// Runtime specific property for class extensions
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(InsertOrderRequestModel), this);
            }
        }

        [System.Runtime.Serialization.OnDeserializingAttribute()]
        private void XppObjectBase_initializing(System.Runtime.Serialization.StreamingContext context)
        {
            __InitFields();
        }
        [System.Runtime.Serialization.DataMemberAttribute(Name = "HeaderFields")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual  System.Collections.Generic.List<ReflectionAssignmentModel> __k_HeaderFields
        {
            get
            {
                return List.XppCollectionToDotNetCollection<ReflectionAssignmentModel>(this.HeaderFields());
            }
            set
            {
                this.HeaderFields(Microsoft.Dynamics.Ax.Xpp.List.DotNetCollectionToXppCollection(value, Microsoft.Dynamics.Ax.Xpp.Types.Class), false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "Lines")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual  System.Collections.Generic.List<InsertOrderLineRequestModel> __k_Lines
        {
            get
            {
                return List.XppCollectionToDotNetCollection<InsertOrderLineRequestModel>(this.Lines());
            }
            set
            {
                this.Lines(Microsoft.Dynamics.Ax.Xpp.List.DotNetCollectionToXppCollection(value, Microsoft.Dynamics.Ax.Xpp.Types.Class), false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "UpperPriceAcceptanceConfig")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual  PriceAcceptanceConfigModel __k_UpperPriceAcceptanceConfig
        {
            get
            {
                return this.UpperPriceAcceptanceConfig();
            }
            set
            {
                this.UpperPriceAcceptanceConfig(value, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "LowerPriceAcceptanceConfig")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual  PriceAcceptanceConfigModel __k_LowerPriceAcceptanceConfig
        {
            get
            {
                return this.LowerPriceAcceptanceConfig();
            }
            set
            {
                this.LowerPriceAcceptanceConfig(value, false);
            }
        }

        #endregion

        public class InsertOrderRequestModelCoCHelper
        {
            public static System.Collections.Generic.List<InsertOrderRequestModel.CoCHeaderFieldsDelegate> HeaderFieldsList =
                        new System.Collections.Generic.List<InsertOrderRequestModel.CoCHeaderFieldsDelegate>();

            public static System.Collections.Generic.List<System.Type> HeaderFieldsTypeList =
                            new System.Collections.Generic.List<System.Type>();

            [System.Diagnostics.DebuggerHidden()]
            public static Microsoft.Dynamics.Ax.Xpp.List CoC_HeaderFields(InsertOrderRequestModel instance,
                        Microsoft.Dynamics.Ax.Xpp.List arg0, bool useDefault)
            {
                if ((object) instance.headerFieldsCoCStack != null && InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.HeaderFieldsList != null)
                {
                    if (instance.headerFieldsCoCStack.Count != 0)
                    {
                        int index;
                        if ((index = instance.headerFieldsCoCStack.Peek()) < InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.HeaderFieldsList.Count)
                        {
                            while (index < InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.HeaderFieldsTypeList.Count)
                            {
                                if (!instance.GetType().Equals(InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.HeaderFieldsTypeList[index]) && !instance.GetType().IsSubclassOf(InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.HeaderFieldsTypeList[index]))
                                {
                                    ++index;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            if (index < InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.HeaderFieldsList.Count)
                            {
                                InsertOrderRequestModel.CoCHeaderFieldsDelegate @delegate = InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.HeaderFieldsList[index];
                                instance.headerFieldsCoCStack.Pop();
                                instance.headerFieldsCoCStack.Push(index + 1);
                                return @delegate(instance, arg0);
                            }
                            else
                            {
                                instance.headerFieldsCoCStack.Pop();
                                instance.headerFieldsCoCStack.Push(index);
                            }
                        }
                    }
                }
                return instance.CoC_HeaderFields(arg0, useDefault);
            }

            public static System.Collections.Generic.List<InsertOrderRequestModel.CoCLinesDelegate> LinesList =
                        new System.Collections.Generic.List<InsertOrderRequestModel.CoCLinesDelegate>();

            public static System.Collections.Generic.List<System.Type> LinesTypeList =
                            new System.Collections.Generic.List<System.Type>();

            [System.Diagnostics.DebuggerHidden()]
            public static Microsoft.Dynamics.Ax.Xpp.List CoC_Lines(InsertOrderRequestModel instance,
                        Microsoft.Dynamics.Ax.Xpp.List arg0, bool useDefault)
            {
                if ((object) instance.linesCoCStack != null && InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.LinesList != null)
                {
                    if (instance.linesCoCStack.Count != 0)
                    {
                        int index;
                        if ((index = instance.linesCoCStack.Peek()) < InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.LinesList.Count)
                        {
                            while (index < InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.LinesTypeList.Count)
                            {
                                if (!instance.GetType().Equals(InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.LinesTypeList[index]) && !instance.GetType().IsSubclassOf(InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.LinesTypeList[index]))
                                {
                                    ++index;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            if (index < InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.LinesList.Count)
                            {
                                InsertOrderRequestModel.CoCLinesDelegate @delegate = InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.LinesList[index];
                                instance.linesCoCStack.Pop();
                                instance.linesCoCStack.Push(index + 1);
                                return @delegate(instance, arg0);
                            }
                            else
                            {
                                instance.linesCoCStack.Pop();
                                instance.linesCoCStack.Push(index);
                            }
                        }
                    }
                }
                return instance.CoC_Lines(arg0, useDefault);
            }

            public static System.Collections.Generic.List<InsertOrderRequestModel.CoCUpperPriceAcceptanceConfigDelegate> UpperPriceAcceptanceConfigList =
                            new System.Collections.Generic.List<InsertOrderRequestModel.CoCUpperPriceAcceptanceConfigDelegate>();

            public static System.Collections.Generic.List<System.Type> UpperPriceAcceptanceConfigTypeList =
                            new System.Collections.Generic.List<System.Type>();

            [System.Diagnostics.DebuggerHidden()]
            public static PriceAcceptanceConfigModel CoC_UpperPriceAcceptanceConfig(InsertOrderRequestModel instance,
                                PriceAcceptanceConfigModel arg0, bool useDefault)
            {
                if ((object) instance.upperPriceAcceptanceConfigCoCStack != null && InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.UpperPriceAcceptanceConfigList != null)
                {
                    if (instance.upperPriceAcceptanceConfigCoCStack.Count != 0)
                    {
                        int index;
                        if ((index = instance.upperPriceAcceptanceConfigCoCStack.Peek()) < InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.UpperPriceAcceptanceConfigList.Count)
                        {
                            while (index < InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.UpperPriceAcceptanceConfigTypeList.Count)
                            {
                                if (!instance.GetType().Equals(InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.UpperPriceAcceptanceConfigTypeList[index]) && !instance.GetType().IsSubclassOf(InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.UpperPriceAcceptanceConfigTypeList[index]))
                                {
                                    ++index;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            if (index < InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.UpperPriceAcceptanceConfigList.Count)
                            {
                                InsertOrderRequestModel.CoCUpperPriceAcceptanceConfigDelegate @delegate = InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.UpperPriceAcceptanceConfigList[index];
                                instance.upperPriceAcceptanceConfigCoCStack.Pop();
                                instance.upperPriceAcceptanceConfigCoCStack.Push(index + 1);
                                return @delegate(instance, arg0);
                            }
                            else
                            {
                                instance.upperPriceAcceptanceConfigCoCStack.Pop();
                                instance.upperPriceAcceptanceConfigCoCStack.Push(index);
                            }
                        }
                    }
                }
                return instance.CoC_UpperPriceAcceptanceConfig(arg0, useDefault);
            }

            public static System.Collections.Generic.List<InsertOrderRequestModel.CoCLowerPriceAcceptanceConfigDelegate> LowerPriceAcceptanceConfigList =
                            new System.Collections.Generic.List<InsertOrderRequestModel.CoCLowerPriceAcceptanceConfigDelegate>();

            public static System.Collections.Generic.List<System.Type> LowerPriceAcceptanceConfigTypeList =
                            new System.Collections.Generic.List<System.Type>();

            [System.Diagnostics.DebuggerHidden()]
            public static PriceAcceptanceConfigModel CoC_LowerPriceAcceptanceConfig(InsertOrderRequestModel instance,
                                PriceAcceptanceConfigModel arg0, bool useDefault)
            {
                if ((object) instance.lowerPriceAcceptanceConfigCoCStack != null && InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.LowerPriceAcceptanceConfigList != null)
                {
                    if (instance.lowerPriceAcceptanceConfigCoCStack.Count != 0)
                    {
                        int index;
                        if ((index = instance.lowerPriceAcceptanceConfigCoCStack.Peek()) < InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.LowerPriceAcceptanceConfigList.Count)
                        {
                            while (index < InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.LowerPriceAcceptanceConfigTypeList.Count)
                            {
                                if (!instance.GetType().Equals(InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.LowerPriceAcceptanceConfigTypeList[index]) && !instance.GetType().IsSubclassOf(InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.LowerPriceAcceptanceConfigTypeList[index]))
                                {
                                    ++index;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            if (index < InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.LowerPriceAcceptanceConfigList.Count)
                            {
                                InsertOrderRequestModel.CoCLowerPriceAcceptanceConfigDelegate @delegate = InsertOrderRequestModel.InsertOrderRequestModelCoCHelper.LowerPriceAcceptanceConfigList[index];
                                instance.lowerPriceAcceptanceConfigCoCStack.Pop();
                                instance.lowerPriceAcceptanceConfigCoCStack.Push(index + 1);
                                return @delegate(instance, arg0);
                            }
                            else
                            {
                                instance.lowerPriceAcceptanceConfigCoCStack.Pop();
                                instance.lowerPriceAcceptanceConfigCoCStack.Push(index);
                            }
                        }
                    }
                }
                return instance.CoC_LowerPriceAcceptanceConfig(arg0, useDefault);
            }
        }
    }
}
