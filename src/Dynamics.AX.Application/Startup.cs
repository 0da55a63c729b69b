using System;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

#pragma warning disable 1718

#pragma warning disable 108

namespace Dynamics.AX.Application
{
    [CompilerType(default(CompilerElementType))]
    public class Startup : XppObjectBase
    {
        public static XppPrePostDelegate __setPre_Main;
        public static XppPrePostDelegate __setPost_Main;
        [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_StartupId;

        [System.Diagnostics.DebuggerHidden] public Startup ()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static Startup()
        {
            try
            {
                __k_StartupId = PredefinedFunctions.ClassName2Id("Startup");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private static void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized {
            get { return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(Startup).TypeHandle.Value.ToInt64(), 1))); }
            set { XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(Startup).TypeHandle.Value.ToInt64(), 1), (object)value); }
        }

        public override int handle()
        {
            return __k_StartupId;
        }

        [System.Diagnostics.DebuggerHidden]
        public static void Main([In] Args _args)
        {
            try
            {
                if (__k_mainCoC == null) __k_mainCoC = new Stack<int>();
                __k_mainCoC.Push(0);
                StartupCoCHelper.__Action_Coc_Main(null, _args);
            }
            finally
            {
                __k_mainCoC.Pop();
            }
        }

        public static void __Action_Original_Main([In] Args _args)
        {
            __InitStaticFields();
            XppPrePostArgs __Action_Original_Main_Args = default(XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Willow\\AxClass_Startup.xpp", "Dynamics.AX.Application.Startup::Main", 14);
                if (__setPre_Main != null || __setPost_Main != null)
                {
                    __Action_Original_Main_Args = new XppPrePostArgs(null);
                    if (__setPre_Main != null)
                    {
                        __Action_Original_Main_Args.addArg("_args", (object)_args);
                        __setPre_Main(__Action_Original_Main_Args);
                        _args = (Args)__Action_Original_Main_Args.getArg("_args");
                    }
                }
                Global.info("1 + 1");
                if (__setPost_Main != null)
                {
                    __Action_Original_Main_Args.setArg("_args", (object)_args);
                    __Action_Original_Main_Args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __setPost_Main(__Action_Original_Main_Args);
                    _args = (Args)__Action_Original_Main_Args.getArg("_args");
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Willow\\AxClass_Startup.xpp", "Dynamics.AX.Application.Startup::Main", 14);
            }
        }

        public static Stack<int> __k_mainCoC { get { __InitStaticFields(); return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(Startup).TypeHandle.Value.ToInt64(), 2)); } set { __InitStaticFields(); XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(Startup).TypeHandle.Value.ToInt64(), 2), (object)value); } }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Startup), this);

        // ===================================================
        // Auto-Generated Wrapper Methods For COC Helper Class
        // ===================================================
        public class StartupCoCHelper
        {
            [System.Diagnostics.DebuggerHidden]
            public static void __Action_Coc_Main(Startup instance, Args arg0)
            {
                Stack<int> __k_startup_CoC_Main = Dynamics.AX.Application.Startup.__k_mainCoC;
                if (__k_startup_CoC_Main != null &&
                    MainList != null &&
                    __k_startup_CoC_Main.Count != 0)
                {
                    int index = __k_startup_CoC_Main.Peek();
                    if (index < MainList.Count) { __k_startup_CoC_Main.Pop(); __k_startup_CoC_Main.Push(index + 1); MainList[index](arg0); return; }
                }
                Startup.__Action_Original_Main(arg0);
            }
            public static List<MainHandler> MainList = new List<MainHandler>();
        }

        public delegate void MainHandler(Args _args);
    }
}
