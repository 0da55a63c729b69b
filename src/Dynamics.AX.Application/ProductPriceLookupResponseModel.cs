using System.Runtime.Serialization;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>ProductPriceLookupResponseModel</c> class holds the result of a product price lookup.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute((Microsoft.Dynamics.Ax.Xpp.CompilerElementType)0)]
    [System.Runtime.Serialization.DataContractAttribute]
    [Dynamics.AX.Application.Attributes.DataContractAttribute]
    public class ProductPriceLookupResponseModel : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ProductPriceLookupResponseModelId;

        private decimal _itemPrice;

        private decimal _itemUOM;

        private decimal _discount;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate ItemPricePreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate ItemPricePostHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate ItemUOMPreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate ItemUOMPostHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DiscountPreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate DiscountPostHandler;

        private System.Collections.Generic.Stack<int> itemPriceChainStack;

        private System.Collections.Generic.Stack<int> itemUOMChainStack;

        private System.Collections.Generic.Stack<int> discountChainStack;

        [System.Diagnostics.DebuggerHidden]
        public ProductPriceLookupResponseModel()
        {
            this.__InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static ProductPriceLookupResponseModel()
        {
            try
            {
                ProductPriceLookupResponseModel.__k_ProductPriceLookupResponseModelId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("ProductPriceLookupResponseModel");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return ProductPriceLookupResponseModel.__k_ProductPriceLookupResponseModelId;
        }

        /// <summary>
        /// The <c>ItemPrice</c> method get and sets the item price.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        public virtual decimal ItemPrice([System.Runtime.InteropServices.InAttribute] decimal itemPrice = 0m, [System.Runtime.InteropServices.InAttribute] bool useDefault = true)
        {
            if (useDefault)
            {
                itemPrice = this._itemPrice;
            }

            try
            {
                if (this.itemPriceChainStack == null)
                {
                    this.itemPriceChainStack = new System.Collections.Generic.Stack<int>();
                }

                this.itemPriceChainStack.Push(0);
                return ProductPriceLookupResponseModel.ProductPriceLookupResponseModelCoCHelper.InvokeItemPrice(this, itemPrice, useDefault);
            }
            finally
            {
                this.itemPriceChainStack.Pop();
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        public decimal ItemPriceCore([System.Runtime.InteropServices.InAttribute] decimal itemPrice, [System.Runtime.InteropServices.InAttribute] bool useDefault = true)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            decimal __xppPrePostMethodResult;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norvinix\\AxClass_ProductPriceLookupResponseModel.xpp", "Dynamics.AX.Application.ProductPriceLookupResponseModel::ItemPrice", 21u);
                if (ProductPriceLookupResponseModel.ItemPricePreHandler != null || ProductPriceLookupResponseModel.ItemPricePostHandler != null)
                {
                    __xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (ProductPriceLookupResponseModel.ItemPricePreHandler != null)
                    {
                        __xppPrePostArgs.addArg("itemPrice", itemPrice);
                        ProductPriceLookupResponseModel.ItemPricePreHandler(__xppPrePostArgs);
                        itemPrice = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToReal(__xppPrePostArgs.getArg("itemPrice"));
                    }
                }

                this._itemPrice = itemPrice;
                __xppPrePostMethodResult = this._itemPrice;
                if (ProductPriceLookupResponseModel.ItemPricePostHandler != null)
                {
                    __xppPrePostArgs.setArg("itemPrice", itemPrice);
                    __xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __xppPrePostArgs.setReturnValue(__xppPrePostMethodResult);
                    ProductPriceLookupResponseModel.ItemPricePostHandler(__xppPrePostArgs);
                    itemPrice = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToReal(__xppPrePostArgs.getArg("itemPrice"));
                    __xppPrePostMethodResult = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToReal(__xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norvinix\\AxClass_ProductPriceLookupResponseModel.xpp", "Dynamics.AX.Application.ProductPriceLookupResponseModel::ItemPrice", 21u);
            }

            return __xppPrePostMethodResult;
        }

        /// <summary>
        /// The <c>ItemUOM</c> method get and sets the item UOM.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        public virtual decimal ItemUOM([System.Runtime.InteropServices.InAttribute] decimal itemUOM = 0m, [System.Runtime.InteropServices.InAttribute] bool useDefault = true)
        {
            if (useDefault)
            {
                itemUOM = this._itemUOM;
            }

            try
            {
                if (this.itemUOMChainStack == null)
                {
                    this.itemUOMChainStack = new System.Collections.Generic.Stack<int>();
                }

                this.itemUOMChainStack.Push(0);
                return ProductPriceLookupResponseModel.ProductPriceLookupResponseModelCoCHelper.InvokeItemUOM(this, itemUOM, useDefault);
            }
            finally
            {
                this.itemUOMChainStack.Pop();
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        public decimal ItemUOMCore([System.Runtime.InteropServices.InAttribute] decimal itemUOM, [System.Runtime.InteropServices.InAttribute] bool useDefault = true)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            decimal __xppPrePostMethodResult;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norvinix\\AxClass_ProductPriceLookupResponseModel.xpp", "Dynamics.AX.Application.ProductPriceLookupResponseModel::ItemUOM", 33u);
                if (ProductPriceLookupResponseModel.ItemUOMPreHandler != null || ProductPriceLookupResponseModel.ItemUOMPostHandler != null)
                {
                    __xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (ProductPriceLookupResponseModel.ItemUOMPreHandler != null)
                    {
                        __xppPrePostArgs.addArg("itemUOM", itemUOM);
                        ProductPriceLookupResponseModel.ItemUOMPreHandler(__xppPrePostArgs);
                        itemUOM = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToReal(__xppPrePostArgs.getArg("itemUOM"));
                    }
                }

                this._itemUOM = itemUOM;
                __xppPrePostMethodResult = this._itemUOM;
                if (ProductPriceLookupResponseModel.ItemUOMPostHandler != null)
                {
                    __xppPrePostArgs.setArg("itemUOM", itemUOM);
                    __xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __xppPrePostArgs.setReturnValue(__xppPrePostMethodResult);
                    ProductPriceLookupResponseModel.ItemUOMPostHandler(__xppPrePostArgs);
                    itemUOM = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToReal(__xppPrePostArgs.getArg("itemUOM"));
                    __xppPrePostMethodResult = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToReal(__xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norvinix\\AxClass_ProductPriceLookupResponseModel.xpp", "Dynamics.AX.Application.ProductPriceLookupResponseModel::ItemUOM", 33u);
            }

            return __xppPrePostMethodResult;
        }

        /// <summary>
        /// The <c>Discount</c> method get and sets the discount.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        public virtual decimal Discount([System.Runtime.InteropServices.InAttribute] decimal discount = 0m, [System.Runtime.InteropServices.InAttribute] bool useDefault = true)
        {
            if (useDefault)
            {
                discount = this._discount;
            }

            try
            {
                if (this.discountChainStack == null)
                {
                    this.discountChainStack = new System.Collections.Generic.Stack<int>();
                }

                this.discountChainStack.Push(0);
                return ProductPriceLookupResponseModel.ProductPriceLookupResponseModelCoCHelper.InvokeDiscount(this, discount, useDefault);
            }
            finally
            {
                this.discountChainStack.Pop();
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        public decimal DiscountCore([System.Runtime.InteropServices.InAttribute] decimal discount, [System.Runtime.InteropServices.InAttribute] bool useDefault = true)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            decimal __xppPrePostMethodResult;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norvinix\\AxClass_ProductPriceLookupResponseModel.xpp", "Dynamics.AX.Application.ProductPriceLookupResponseModel::Discount", 45u);
                if (ProductPriceLookupResponseModel.DiscountPreHandler != null || ProductPriceLookupResponseModel.DiscountPostHandler != null)
                {
                    __xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (ProductPriceLookupResponseModel.DiscountPreHandler != null)
                    {
                        __xppPrePostArgs.addArg("discount", discount);
                        ProductPriceLookupResponseModel.DiscountPreHandler(__xppPrePostArgs);
                        discount = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToReal(__xppPrePostArgs.getArg("discount"));
                    }
                }

                this._discount = discount;
                __xppPrePostMethodResult = this._discount;
                if (ProductPriceLookupResponseModel.DiscountPostHandler != null)
                {
                    __xppPrePostArgs.setArg("discount", discount);
                    __xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __xppPrePostArgs.setReturnValue(__xppPrePostMethodResult);
                    ProductPriceLookupResponseModel.DiscountPostHandler(__xppPrePostArgs);
                    discount = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToReal(__xppPrePostArgs.getArg("discount"));
                    __xppPrePostMethodResult = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToReal(__xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norvinix\\AxClass_ProductPriceLookupResponseModel.xpp", "Dynamics.AX.Application.ProductPriceLookupResponseModel::Discount", 45u);
            }

            return __xppPrePostMethodResult;
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ProductPriceLookupResponseModel), this);
            }
        }

        [System.Runtime.Serialization.OnDeserializingAttribute]
        private void OnDeserializingInitFields(System.Runtime.Serialization.StreamingContext _context)
        {
            this.__InitFields();
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "ItemPrice")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual decimal __k_ItemPrice
        {
            get
            {
                return this.ItemPrice();
            }
            set
            {
                this.ItemPrice(value, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "ItemUOM")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual decimal __k_ItemUOM
        {
            get
            {
                return this.ItemUOM();
            }
            set
            {
                this.ItemUOM(value, false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "Discount")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual decimal __k_Discount
        {
            get
            {
                return this.Discount();
            }
            set
            {
                this.Discount(value, false);
            }
        }

        public delegate decimal DiscountDelegate(ProductPriceLookupResponseModel p0, decimal p1);

        public delegate decimal ItemPriceDelegate(ProductPriceLookupResponseModel p0, decimal p1);

        public delegate decimal ItemUOMDelegate(ProductPriceLookupResponseModel p0, decimal p1);

        public class ProductPriceLookupResponseModelCoCHelper
        {
            public static System.Collections.Generic.List<ProductPriceLookupResponseModel.ItemPriceDelegate> ItemPriceList = new System.Collections.Generic.List<ProductPriceLookupResponseModel.ItemPriceDelegate>();

            public static System.Collections.Generic.List<System.Type> ItemPriceTypeList = new System.Collections.Generic.List<System.Type>();

            public static System.Collections.Generic.List<ProductPriceLookupResponseModel.ItemUOMDelegate> ItemUOMList = new System.Collections.Generic.List<ProductPriceLookupResponseModel.ItemUOMDelegate>();

            public static System.Collections.Generic.List<System.Type> ItemUOMTypeList = new System.Collections.Generic.List<System.Type>();

            public static System.Collections.Generic.List<ProductPriceLookupResponseModel.DiscountDelegate> DiscountList = new System.Collections.Generic.List<ProductPriceLookupResponseModel.DiscountDelegate>();

            public static System.Collections.Generic.List<System.Type> DiscountTypeList = new System.Collections.Generic.List<System.Type>();

            [System.Diagnostics.DebuggerHidden]
            public static decimal InvokeItemPrice(ProductPriceLookupResponseModel instance, decimal arg0, bool useDefault)
            {
                System.Collections.Generic.Stack<int> stack = instance.itemPriceChainStack;
                if (stack != null && ProductPriceLookupResponseModel.ProductPriceLookupResponseModelCoCHelper.ItemPriceList != null && stack.Count != 0)
                {
                    int i = stack.Peek();
                    if (i < ProductPriceLookupResponseModel.ProductPriceLookupResponseModelCoCHelper.ItemPriceList.Count)
                    {
                        while (i < ProductPriceLookupResponseModel.ProductPriceLookupResponseModelCoCHelper.ItemPriceTypeList.Count
                            && !(instance.GetType().Equals(ProductPriceLookupResponseModel.ProductPriceLookupResponseModelCoCHelper.ItemPriceTypeList[i]) || instance.GetType().IsSubclassOf(ProductPriceLookupResponseModel.ProductPriceLookupResponseModelCoCHelper.ItemPriceTypeList[i])))
                        {
                            i++;
                        }

                        if (i >= ProductPriceLookupResponseModel.ProductPriceLookupResponseModelCoCHelper.ItemPriceList.Count)
                        {
                            stack.Pop();
                            stack.Push(i);
                        }
                        else
                        {
                            ProductPriceLookupResponseModel.ItemPriceDelegate next = ProductPriceLookupResponseModel.ProductPriceLookupResponseModelCoCHelper.ItemPriceList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            return next(instance, arg0);
                        }
                    }
                }

                return instance.ItemPriceCore(arg0, useDefault);
            }

            [System.Diagnostics.DebuggerHidden]
            public static decimal InvokeItemUOM(ProductPriceLookupResponseModel instance, decimal arg0, bool useDefault)
            {
                System.Collections.Generic.Stack<int> stack = instance.itemUOMChainStack;
                if (stack != null && ProductPriceLookupResponseModel.ProductPriceLookupResponseModelCoCHelper.ItemUOMList != null && stack.Count != 0)
                {
                    int i = stack.Peek();
                    if (i < ProductPriceLookupResponseModel.ProductPriceLookupResponseModelCoCHelper.ItemUOMList.Count)
                    {
                        while (i < ProductPriceLookupResponseModel.ProductPriceLookupResponseModelCoCHelper.ItemUOMTypeList.Count
                            && !(instance.GetType().Equals(ProductPriceLookupResponseModel.ProductPriceLookupResponseModelCoCHelper.ItemUOMTypeList[i]) || instance.GetType().IsSubclassOf(ProductPriceLookupResponseModel.ProductPriceLookupResponseModelCoCHelper.ItemUOMTypeList[i])))
                        {
                            i++;
                        }

                        if (i >= ProductPriceLookupResponseModel.ProductPriceLookupResponseModelCoCHelper.ItemUOMList.Count)
                        {
                            stack.Pop();
                            stack.Push(i);
                        }
                        else
                        {
                            ProductPriceLookupResponseModel.ItemUOMDelegate next = ProductPriceLookupResponseModel.ProductPriceLookupResponseModelCoCHelper.ItemUOMList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            return next(instance, arg0);
                        }
                    }
                }

                return instance.ItemUOMCore(arg0, useDefault);
            }

            [System.Diagnostics.DebuggerHidden]
            public static decimal InvokeDiscount(ProductPriceLookupResponseModel instance, decimal arg0, bool useDefault)
            {
                System.Collections.Generic.Stack<int> stack = instance.discountChainStack;
                if (stack != null && ProductPriceLookupResponseModel.ProductPriceLookupResponseModelCoCHelper.DiscountList != null && stack.Count != 0)
                {
                    int i = stack.Peek();
                    if (i < ProductPriceLookupResponseModel.ProductPriceLookupResponseModelCoCHelper.DiscountList.Count)
                    {
                        while (i < ProductPriceLookupResponseModel.ProductPriceLookupResponseModelCoCHelper.DiscountTypeList.Count
                            && !(instance.GetType().Equals(ProductPriceLookupResponseModel.ProductPriceLookupResponseModelCoCHelper.DiscountTypeList[i]) || instance.GetType().IsSubclassOf(ProductPriceLookupResponseModel.ProductPriceLookupResponseModelCoCHelper.DiscountTypeList[i])))
                        {
                            i++;
                        }

                        if (i >= ProductPriceLookupResponseModel.ProductPriceLookupResponseModelCoCHelper.DiscountList.Count)
                        {
                            stack.Pop();
                            stack.Push(i);
                        }
                        else
                        {
                            ProductPriceLookupResponseModel.DiscountDelegate next = ProductPriceLookupResponseModel.ProductPriceLookupResponseModelCoCHelper.DiscountList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            return next(instance, arg0);
                        }
                    }
                }

                return instance.DiscountCore(arg0, useDefault);
            }
        }
    }
}
