using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    [System.Runtime.Serialization.DataContractAttribute]
    [CompilerTypeAttribute(CompilerElementType.Class)]
    [Dynamics.AX.Application.Attributes.DataContractAttribute]
    public class ReflectionAssignmentModel : XppObjectBase
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_ReflectionAssignmentModelId;
        private string _location;
        private string _value;
        private string _processingMode;
        public static XppPrePostDelegate LocationPreHandler;

        public static XppPrePostDelegate LocationPostHandler;

        public static XppPrePostDelegate ValuePreHandler;

        public static XppPrePostDelegate ValuePostHandler;

        public static XppPrePostDelegate ProcessingModePreHandler;

        public static XppPrePostDelegate ProcessingModePostHandler;

        private Stack<int> _locationChainIndex;

        private Stack<int> _valueChainIndex;

        private Stack<int> _processingModeChainIndex;

        [DebuggerHidden]
        public ReflectionAssignmentModel()
        {
            __InitFields();
        }

        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static ReflectionAssignmentModel()
        {
            try
            {
                __k_ReflectionAssignmentModelId = PredefinedFunctions.ClassName2Id("ReflectionAssignmentModel");
                return;
            }
            catch (Exception innerException)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", innerException);
            }
        }

        private void __InitFields()
        {
            _location = PredefinedFunctions.GetNullString();
            _value = PredefinedFunctions.GetNullString();
            _processingMode = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return __k_ReflectionAssignmentModelId;
        }

        [OptionalParameterGeneratedMethodAttribute]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        [DebuggerHidden]
        public virtual string Location([In] string location = null, [In] bool useDefault = true)
        {
            if (useDefault)
            {
                location = _location;
            }

            try
            {
                if (_locationChainIndex == null)
                {
                    _locationChainIndex = new Stack<int>();
                }

                _locationChainIndex.Push(0);
                return ReflectionAssignmentModelCoCHelper.InvokeLocation(this, location, useDefault);
            }
            finally
            {
                _locationChainIndex.Pop();
            }
        }

        [OptionalParameterGeneratedMethodAttribute]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public string LocationInner([In] string location = null, [In] bool useDefault = true)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norvinix\\AxClass_ReflectionAssignmentModel.xpp", "Dynamics.AX.Application.ReflectionAssignmentModel::Location", 22u);
                if (LocationPreHandler != null || LocationPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (LocationPreHandler != null)
                    {
                        args.addArg("location", location);
                        LocationPreHandler(args);
                        location = CastHelper.ObjectToString(args.getArg("location"));
                    }
                }

                _location = location;
                result = _location;
                if (LocationPostHandler != null)
                {
                    args.setArg("location", location);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    LocationPostHandler(args);
                    location = CastHelper.ObjectToString(args.getArg("location"));
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norvinix\\AxClass_ReflectionAssignmentModel.xpp", "Dynamics.AX.Application.ReflectionAssignmentModel::Location", 22u);
            }

            return result;
        }

        [OptionalParameterGeneratedMethodAttribute]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        [DebuggerHidden]
        public virtual string Value([In] string value = null, [In] bool useDefault = true)
        {
            if (useDefault)
            {
                value = _value;
            }

            try
            {
                if (_valueChainIndex == null)
                {
                    _valueChainIndex = new Stack<int>();
                }

                _valueChainIndex.Push(0);
                return ReflectionAssignmentModelCoCHelper.InvokeValue(this, value, useDefault);
            }
            finally
            {
                _valueChainIndex.Pop();
            }
        }

        [OptionalParameterGeneratedMethodAttribute]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public string ValueInner([In] string value = null, [In] bool useDefault = true)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norvinix\\AxClass_ReflectionAssignmentModel.xpp", "Dynamics.AX.Application.ReflectionAssignmentModel::Value", 34u);
                if (ValuePreHandler != null || ValuePostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (ValuePreHandler != null)
                    {
                        args.addArg("value", value);
                        ValuePreHandler(args);
                        value = CastHelper.ObjectToString(args.getArg("value"));
                    }
                }

                _value = value;
                result = _value;
                if (ValuePostHandler != null)
                {
                    args.setArg("value", value);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    ValuePostHandler(args);
                    value = CastHelper.ObjectToString(args.getArg("value"));
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norvinix\\AxClass_ReflectionAssignmentModel.xpp", "Dynamics.AX.Application.ReflectionAssignmentModel::Value", 34u);
            }

            return result;
        }

        [OptionalParameterGeneratedMethodAttribute]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        [DebuggerHidden]
        public virtual string ProcessingMode([In] string processingMode = null, [In] bool useDefault = true)
        {
            if (useDefault)
            {
                processingMode = _processingMode;
            }

            try
            {
                if (_processingModeChainIndex == null)
                {
                    _processingModeChainIndex = new Stack<int>();
                }

                _processingModeChainIndex.Push(0);
                return ReflectionAssignmentModelCoCHelper.InvokeProcessingMode(this, processingMode, useDefault);
            }
            finally
            {
                _processingModeChainIndex.Pop();
            }
        }

        [OptionalParameterGeneratedMethodAttribute]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public string ProcessingModeInner([In] string processingMode = null, [In] bool useDefault = true)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norvinix\\AxClass_ReflectionAssignmentModel.xpp", "Dynamics.AX.Application.ReflectionAssignmentModel::ProcessingMode", 47u);
                if (ProcessingModePreHandler != null || ProcessingModePostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (ProcessingModePreHandler != null)
                    {
                        args.addArg("processingMode", processingMode);
                        ProcessingModePreHandler(args);
                        processingMode = CastHelper.ObjectToString(args.getArg("processingMode"));
                    }
                }

                _processingMode = processingMode;
                result = _processingMode;
                if (ProcessingModePostHandler != null)
                {
                    args.setArg("processingMode", processingMode);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    ProcessingModePostHandler(args);
                    processingMode = CastHelper.ObjectToString(args.getArg("processingMode"));
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norvinix\\AxClass_ReflectionAssignmentModel.xpp", "Dynamics.AX.Application.ReflectionAssignmentModel::ProcessingMode", 47u);
            }

            return result;
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
        internal Object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ReflectionAssignmentModel), this);
            }
        }

        [OnDeserializing]
        private void OnDeserializingInit(StreamingContext context)
        {
            __InitFields();
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "Location")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual string __k_Location
        {
            get
            {
                return Location();
            }

            set
            {
                Location(value, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "Value")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual string __k_Value
        {
            get
            {
                return Value();
            }

            set
            {
                Value(value, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "ProcessingMode")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public virtual string __k_ProcessingMode
        {
            get
            {
                return ProcessingMode();
            }

            set
            {
                ProcessingMode(value, false);
            }
        }
        public class ReflectionAssignmentModelCoCHelper
        {
            public static List<LocationHandler> LocationList = new List<LocationHandler>();
            public static List<Type> LocationTypeList = new List<Type>();
            public static List<ValueHandler> ValueList = new List<ValueHandler>();
            public static List<Type> ValueTypeList = new List<Type>();
            public static List<ProcessingModeHandler> ProcessingModeList = new List<ProcessingModeHandler>();
            public static List<Type> ProcessingModeTypeList = new List<Type>();

            [DebuggerHidden]
            public static string InvokeLocation(ReflectionAssignmentModel instance, string arg0, bool useDefault)
            {
                Stack<int> stack = instance._locationChainIndex;
                if (stack != null && LocationList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < LocationList.Count)
                    {
                        while (index < LocationTypeList.Count && !instance.GetType().Equals(LocationTypeList[index]) && !instance.GetType().IsSubclassOf(LocationTypeList[index]))
                        {
                            index++;
                        }

                        if (index >= LocationList.Count)
                        {
                            stack.Pop();
                            stack.Push(index);
                        }
                        else
                        {
                            LocationHandler handler = LocationList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return handler(instance, arg0);
                        }
                    }
                }

                return instance.LocationInner(arg0, useDefault);
            }

            [DebuggerHidden]
            public static string InvokeValue(ReflectionAssignmentModel instance, string arg0, bool useDefault)
            {
                Stack<int> stack = instance._valueChainIndex;
                if (stack != null && ValueList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < ValueList.Count)
                    {
                        while (index < ValueTypeList.Count && !instance.GetType().Equals(ValueTypeList[index]) && !instance.GetType().IsSubclassOf(ValueTypeList[index]))
                        {
                            index++;
                        }

                        if (index >= ValueList.Count)
                        {
                            stack.Pop();
                            stack.Push(index);
                        }
                        else
                        {
                            ValueHandler handler = ValueList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return handler(instance, arg0);
                        }
                    }
                }

                return instance.ValueInner(arg0, useDefault);
            }

            [DebuggerHidden]
            public static string InvokeProcessingMode(ReflectionAssignmentModel instance, string arg0, bool useDefault)
            {
                Stack<int> stack = instance._processingModeChainIndex;
                if (stack != null && ProcessingModeList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < ProcessingModeList.Count)
                    {
                        while (index < ProcessingModeTypeList.Count && !instance.GetType().Equals(ProcessingModeTypeList[index]) && !instance.GetType().IsSubclassOf(ProcessingModeTypeList[index]))
                        {
                            index++;
                        }

                        if (index >= ProcessingModeList.Count)
                        {
                            stack.Pop();
                            stack.Push(index);
                        }
                        else
                        {
                            ProcessingModeHandler handler = ProcessingModeList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return handler(instance, arg0);
                        }
                    }
                }

                return instance.ProcessingModeInner(arg0, useDefault);
            }
        }

        public delegate string LocationHandler(ReflectionAssignmentModel p0, string p1);

        public delegate string ProcessingModeHandler(ReflectionAssignmentModel p0, string p1);

        public delegate string ValueHandler(ReflectionAssignmentModel p0, string p1);
    }
}
