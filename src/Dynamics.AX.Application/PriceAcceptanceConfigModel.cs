namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;

    /// <summary>Class <c>PriceAcceptanceConfigModel</c> for the Model Price Acceptance Configuration.</summary>
    [CompilerTypeAttribute(CompilerElementType.Class)]
    [System.Runtime.Serialization.DataContractAttribute]
    public class PriceAcceptanceConfigModel : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_PriceAcceptanceConfigModelId;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate PriceAcceptanceModePreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate PriceAcceptanceModePostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate PriceAcceptanceAmountPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate PriceAcceptanceAmountPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate PriceAcceptancePercentagePreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate PriceAcceptancePercentagePostHandler;

    private System.Collections.Generic.Stack<int> __Stack_PriceAcceptanceMode___k_0;
    private System.Collections.Generic.Stack<int> __Stack_PriceAcceptanceAmount___k_0;
    private System.Collections.Generic.Stack<int> __Stack_PriceAcceptancePercentage___k_0;

    private string _priceAcceptanceMode;

    private decimal _priceAcceptanceAmount;

    private decimal _priceAcceptancePercentage;

    /// <p>
    /// Initializes a new instance of the <c> PriceAcceptanceConfigModel </c> class.
    /// </p>

    [System.Diagnostics.DebuggerHiddenAttribute()]
    public PriceAcceptanceConfigModel()
    {
        this.__InitFields();
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
    static PriceAcceptanceConfigModel()
    {
        try
        {
            __k_PriceAcceptanceConfigModelId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("PriceAcceptanceConfigModel");
        }
        catch (System.Exception ex)
        {
            throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
        }
    }

    private void __InitFields()
    {
        _priceAcceptanceMode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
    }

    public override int handle()
    {
        return __k_PriceAcceptanceConfigModelId;
    }
    /// <p>
    /// Gets or sets the price acceptance mode for the model.
    /// </p>
    /// <param name = "priceAcceptanceMode">
    /// The price acceptance mode for the model.
    /// </param>
    /// <returns>
    /// The price acceptance mode for the model.
    /// </returns>

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
    [System.Diagnostics.DebuggerHiddenAttribute()]
    [Dynamics.AX.Application.Attributes.DataMemberAttribute()]
    public virtual string PriceAcceptanceMode(string priceAcceptanceMode = null, bool useDefault = true)
    {
        if (useDefault)
            priceAcceptanceMode = _priceAcceptanceMode;
    if (__Stack_PriceAcceptanceMode___k_0 == null)
            __Stack_PriceAcceptanceMode___k_0 = new System.Collections.Generic.Stack<int>();
        __Stack_PriceAcceptanceMode___k_0.Push(0);
        try
        {
            return PriceAcceptanceConfigModel.PriceAcceptanceConfigModelCoCHelper.CallPriceAcceptanceMode(this, priceAcceptanceMode, useDefault);
        }
        finally {
            __Stack_PriceAcceptanceMode___k_0.Pop();
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
    public string PriceAcceptanceModeCore(string priceAcceptanceMode, bool useDefault = true)
    {
        XppPrePostArgs __xppPrePostArgs = null;
        string __xppResult;
        try
        {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norvinix\\AxClass_PriceAcceptanceConfigModel.xpp", "Dynamics.AX.Application.PriceAcceptanceConfigModel::PriceAcceptanceMode", 20u);
            if (PriceAcceptanceModePreHandler != null || PriceAcceptanceModePostHandler != null)
            {
                __xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                if (PriceAcceptanceModePreHandler != null)
                {
                    __xppPrePostArgs.addArg(@"priceAcceptanceMode", priceAcceptanceMode);
                    PriceAcceptanceModePreHandler(__xppPrePostArgs);
                    priceAcceptanceMode = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__xppPrePostArgs.getArg(@"priceAcceptanceMode"));
                }
        
            }
            _priceAcceptanceMode = priceAcceptanceMode;

            __xppResult = this._priceAcceptanceMode;

            if (PriceAcceptanceModePostHandler != null)
            {
                __xppPrePostArgs.setArg(@"priceAcceptanceMode", priceAcceptanceMode);
                __xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                __xppPrePostArgs.setReturnValue(__xppResult);
                PriceAcceptanceModePostHandler(__xppPrePostArgs);
                priceAcceptanceMode = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__xppPrePostArgs.getArg(@"priceAcceptanceMode"));
                __xppResult = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__xppPrePostArgs.getReturnValue());
            }

            return __xppResult;
        }
        finally {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norvinix\\AxClass_PriceAcceptanceConfigModel.xpp", "Dynamics.AX.Application.PriceAcceptanceConfigModel::PriceAcceptanceMode", 20u);
        }
    }
    /// <p>
    /// Gets or sets the price acceptance amount for the model.
    /// </p>
    /// <param name = "priceAcceptanceAmount">
    /// The price acceptance amount for the model.
    /// </param>
    /// <returns>
    /// The price acceptance amount for the model.
    /// </returns>

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
    [System.Diagnostics.DebuggerHiddenAttribute()]
    [Dynamics.AX.Application.Attributes.DataMemberAttribute()]
    public virtual decimal PriceAcceptanceAmount(decimal priceAcceptanceAmount = 0m, bool useDefault = true)
    {
        if (useDefault)
            priceAcceptanceAmount = _priceAcceptanceAmount;
    if (__Stack_PriceAcceptanceAmount___k_0 == null)
            __Stack_PriceAcceptanceAmount___k_0 = new System.Collections.Generic.Stack<int>();
        __Stack_PriceAcceptanceAmount___k_0.Push(0);
        try
        {
            return PriceAcceptanceConfigModel.PriceAcceptanceConfigModelCoCHelper.CallPriceAcceptanceAmount(this, priceAcceptanceAmount, useDefault);
        }
        finally {
            __Stack_PriceAcceptanceAmount___k_0.Pop();
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
    public decimal PriceAcceptanceAmountCore(decimal priceAcceptanceAmount, bool useDefault = true)
    {
        XppPrePostArgs __xppPrePostArgs = null;
        decimal __xppResult;
        try
        {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norvinix\\AxClass_PriceAcceptanceConfigModel.xpp", "Dynamics.AX.Application.PriceAcceptanceConfigModel::PriceAcceptanceAmount", 32u);
            if (PriceAcceptanceAmountPreHandler != null || PriceAcceptanceAmountPostHandler != null)
            {
                __xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                if (PriceAcceptanceAmountPreHandler != null)
                {
                    __xppPrePostArgs.addArg(@"priceAcceptanceAmount", priceAcceptanceAmount);
                    PriceAcceptanceAmountPreHandler(__xppPrePostArgs);
                    priceAcceptanceAmount = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToReal(__xppPrePostArgs.getArg(@"priceAcceptanceAmount"));
                }
        
            }
            _priceAcceptanceAmount = priceAcceptanceAmount;

            __xppResult = this._priceAcceptanceAmount;

            if (PriceAcceptanceAmountPostHandler != null)
            {
                __xppPrePostArgs.setArg(@"priceAcceptanceAmount", priceAcceptanceAmount);
                __xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                __xppPrePostArgs.setReturnValue(__xppResult);
                PriceAcceptanceAmountPostHandler(__xppPrePostArgs);
                priceAcceptanceAmount = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToReal(__xppPrePostArgs.getArg(@"priceAcceptanceAmount"));
                __xppResult = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToReal(__xppPrePostArgs.getReturnValue());
            }

            return __xppResult;
        }
        finally {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norvinix\\AxClass_PriceAcceptanceConfigModel.xpp", "Dynamics.AX.Application.PriceAcceptanceConfigModel::PriceAcceptanceAmount", 32u);
        }
    }
    /// <p>
    /// Gets or sets the price acceptance percentage for the model.
    /// </p>
    /// <param name = "priceAcceptancePercentage">
    /// The price acceptance percentage for the model.
    /// </param>
    /// <returns>
    /// The price acceptance percentage for the model.
    /// </returns>

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
    [System.Diagnostics.DebuggerHiddenAttribute()]
    [Dynamics.AX.Application.Attributes.DataMemberAttribute()]
    public virtual decimal PriceAcceptancePercentage(decimal priceAcceptancePercentage = 0m, bool useDefault = true)
    {
        if (useDefault)
            priceAcceptancePercentage = _priceAcceptancePercentage;
    if (__Stack_PriceAcceptancePercentage___k_0 == null)
            __Stack_PriceAcceptancePercentage___k_0 = new System.Collections.Generic.Stack<int>();
        __Stack_PriceAcceptancePercentage___k_0.Push(0);
        try
        {
            return PriceAcceptanceConfigModel.PriceAcceptanceConfigModelCoCHelper.CallPriceAcceptancePercentage(this, priceAcceptancePercentage, useDefault);
        }
        finally {
            __Stack_PriceAcceptancePercentage___k_0.Pop();
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
    public decimal PriceAcceptancePercentageCore(decimal priceAcceptancePercentage, bool useDefault = true)
    {
        XppPrePostArgs __xppPrePostArgs = null;
        decimal __xppResult;
        try
        {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norvinix\\AxClass_PriceAcceptanceConfigModel.xpp", "Dynamics.AX.Application.PriceAcceptanceConfigModel::PriceAcceptancePercentage", 44u);
            if (PriceAcceptancePercentagePreHandler != null || PriceAcceptancePercentagePostHandler != null)
            {
                __xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                if (PriceAcceptancePercentagePreHandler != null)
                {
                    __xppPrePostArgs.addArg(@"priceAcceptancePercentage", priceAcceptancePercentage);
                    PriceAcceptancePercentagePreHandler(__xppPrePostArgs);
                    priceAcceptancePercentage = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToReal(__xppPrePostArgs.getArg(@"priceAcceptancePercentage"));
                }
        
            }
            _priceAcceptancePercentage = priceAcceptancePercentage;

            __xppResult = this._priceAcceptancePercentage;

            if (PriceAcceptancePercentagePostHandler != null)
            {
                __xppPrePostArgs.setArg(@"priceAcceptancePercentage", priceAcceptancePercentage);
                __xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                __xppPrePostArgs.setReturnValue(__xppResult);
                PriceAcceptancePercentagePostHandler(__xppPrePostArgs);
                priceAcceptancePercentage = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToReal(__xppPrePostArgs.getArg(@"priceAcceptancePercentage"));
                __xppResult = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToReal(__xppPrePostArgs.getReturnValue());
            }

            return __xppResult;
        }
        finally {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norvinix\\AxClass_PriceAcceptanceConfigModel.xpp", "Dynamics.AX.Application.PriceAcceptanceConfigModel::PriceAcceptancePercentage", 44u);
        }
    }

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
    internal object __Extensions
    {
        get
        {
            return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(PriceAcceptanceConfigModel), this);
        }
    }
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Runtime.Serialization.DataMemberAttribute(Name = @"PriceAcceptanceMode")]
    public virtual string __k_PriceAcceptanceMode
        {
            get{return this.PriceAcceptanceMode();}
            set{this.PriceAcceptanceMode(value, false);}
        }
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Runtime.Serialization.DataMemberAttribute(Name = @"PriceAcceptanceAmount")]
    public virtual decimal __k_PriceAcceptanceAmount
        {
            get{return this.PriceAcceptanceAmount();}
            set{this.PriceAcceptanceAmount(value, false);}
        }
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Runtime.Serialization.DataMemberAttribute(Name = @"PriceAcceptancePercentage")]
    public virtual decimal __k_PriceAcceptancePercentage
        {
            get{return this.PriceAcceptancePercentage();}
            set{this.PriceAcceptancePercentage(value, false);}
        }

    public class PriceAcceptanceConfigModelCoCHelper
    {
        
        public static System.Collections.Generic.List<PriceAcceptanceConfigModel.PriceAcceptanceModeDelegate> PriceAcceptanceModeList = new System.Collections.Generic.List<PriceAcceptanceConfigModel.PriceAcceptanceModeDelegate>();
        public static System.Collections.Generic.List<System.Type> PriceAcceptanceModeTypeList = new System.Collections.Generic.List<System.Type>();

        public static System.Collections.Generic.List<PriceAcceptanceConfigModel.PriceAcceptanceAmountDelegate> PriceAcceptanceAmountList = new System.Collections.Generic.List<PriceAcceptanceConfigModel.PriceAcceptanceAmountDelegate>();
        public static System.Collections.Generic.List<System.Type> PriceAcceptanceAmountTypeList = new System.Collections.Generic.List<System.Type>();

        public static System.Collections.Generic.List<PriceAcceptanceConfigModel.PriceAcceptancePercentageDelegate> PriceAcceptancePercentageList = new System.Collections.Generic.List<PriceAcceptanceConfigModel.PriceAcceptancePercentageDelegate>();
        public static System.Collections.Generic.List<System.Type> PriceAcceptancePercentageTypeList = new System.Collections.Generic.List<System.Type>();

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public static string CallPriceAcceptanceMode(PriceAcceptanceConfigModel instance, string value, bool useDefault)
        {
            var stack = instance.__Stack_PriceAcceptanceMode___k_0;
            if (stack != null && PriceAcceptanceModeList != null && stack.Count > 0)
            {
                int i;
                if ((i = stack.Peek()) < PriceAcceptanceModeList.Count)
                {
                    for (; i < PriceAcceptanceModeTypeList.Count; i++)
                    {
                        if (instance.GetType().Equals(PriceAcceptanceModeTypeList[i]) || instance.GetType().IsSubclassOf(PriceAcceptanceModeTypeList[i]))
                        {
                            break;
                        }
                    }
                    if (i >= PriceAcceptanceModeList.Count)
                    {
                        stack.Pop();
                        stack.Push(i);
                    }
                    else
                    {
                        stack.Pop();
                        stack.Push(i + 1);
                        return PriceAcceptanceModeList[i](instance, value);
                    }
                }
            }
            return instance.PriceAcceptanceModeCore(value, useDefault);
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public static decimal CallPriceAcceptanceAmount(PriceAcceptanceConfigModel instance, decimal value, bool useDefault)
        {
            var stack = instance.__Stack_PriceAcceptanceAmount___k_0;
            if (stack != null && PriceAcceptanceAmountList != null && stack.Count > 0)
            {
                int i;
                if ((i = stack.Peek()) < PriceAcceptanceAmountList.Count)
                {
                    for (; i < PriceAcceptanceAmountTypeList.Count; i++)
                    {
                        if (instance.GetType().Equals(PriceAcceptanceAmountTypeList[i]) || instance.GetType().IsSubclassOf(PriceAcceptanceAmountTypeList[i]))
                        {
                            break;
                        }
                    }
                    if (i >= PriceAcceptanceAmountList.Count)
                    {
                        stack.Pop();
                        stack.Push(i);
                    }
                    else
                    {
                        stack.Pop();
                        stack.Push(i + 1);
                        return PriceAcceptanceAmountList[i](instance, value);
                    }
                }
            }
            return instance.PriceAcceptanceAmountCore(value, useDefault);
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public static decimal CallPriceAcceptancePercentage(PriceAcceptanceConfigModel instance, decimal value, bool useDefault)
        {
            var stack = instance.__Stack_PriceAcceptancePercentage___k_0;
            if (stack != null && PriceAcceptancePercentageList != null && stack.Count > 0)
            {
                int i;
                if ((i = stack.Peek()) < PriceAcceptancePercentageList.Count)
                {
                    for (; i < PriceAcceptancePercentageTypeList.Count; i++)
                    {
                        if (instance.GetType().Equals(PriceAcceptancePercentageTypeList[i]) || instance.GetType().IsSubclassOf(PriceAcceptancePercentageTypeList[i]))
                        {
                            break;
                        }
                    }
                    if (i >= PriceAcceptancePercentageList.Count)
                    {
                        stack.Pop();
                        stack.Push(i);
                    }
                    else
                    {
                        stack.Pop();
                        stack.Push(i + 1);
                        return PriceAcceptancePercentageList[i](instance, value);
                    }
                }
            }
            return instance.PriceAcceptancePercentageCore(value, useDefault);
        }

    }
    public delegate decimal PriceAcceptanceAmountDelegate(PriceAcceptanceConfigModel _instance, decimal value);
    public delegate string PriceAcceptanceModeDelegate(PriceAcceptanceConfigModel _instance, string value);
    public delegate decimal PriceAcceptancePercentageDelegate(PriceAcceptanceConfigModel _instance, decimal value);

    }
}
