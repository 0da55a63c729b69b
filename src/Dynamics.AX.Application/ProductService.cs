/*
 * Serves three item lookups: a paged wildcard search over items, a paged wildcard search over one
 * master product's variants, and a sales price lookup for a product code, customer and quantity.
 * Each public virtual entry point pushes a frame onto its own per-instance stack and hands off to
 * the nested helper. The helper walks the registered extension handlers that apply to this
 * instance, then falls through to the method that holds the query logic. That method may run a
 * pre-event delegate that can replace the request, queries through table buffers kept in instance
 * fields, and may run a post-event delegate that can replace the response. Because those buffers
 * are fields, calls on the same instance share and overwrite them.
 */
namespace Dynamics.AX.Application
{
    using System;
    using Microsoft.Dynamics.Ax.Xpp;
    using System.Collections.Generic;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    public class ProductService : XppObjectBase
    {
        /// <summary>
        /// Runtime class id, assigned once in the static constructor and returned by handle().
        /// </summary>
        public static readonly int __k_ProductServiceId;
        /// <summary>
        /// Buffers used both as query cursors and as lookup results. ProductVariantLookup replaces
        /// ecoResProduct, and ProductPriceLookup may replace inventTable, ecoResProduct and
        /// inventDimCombination, so what they hold depends on earlier calls on this instance.
        /// </summary>
        private InventTable inventTable;
        private InventDimCombination inventDimCombination;
        private EcoResProduct ecoResProduct;
        private EcoResDistinctProductVariant ecoResProductVariant;
        /// <summary>
        /// Event delegates, invoked before and after the item search, the variant search and the
        /// price lookup. Each is invoked only when it is non-null.
        /// </summary>
        public static XppPrePostDelegate ProductLookupPreHandler;
        public static XppPrePostDelegate ProductLookupPostHandler;
        public static XppPrePostDelegate ProductVariantLookupPreHandler;
        public static XppPrePostDelegate ProductVariantLookupPostHandler;
        public static XppPrePostDelegate ProductPriceLookupPreHandler;
        public static XppPrePostDelegate ProductPriceLookupPostHandler;
        /// <summary>
        /// One stack per entry point, created on first use. Each call pushes its own frame holding
        /// the next handler index, so nested or reentrant calls on this instance keep separate
        /// positions in the handler chain.
        /// </summary>
        private Stack<int> productLookupChain;
        private Stack<int> productVariantLookupChain;
        private Stack<int> productPriceLookupChain;
        public ProductService()
        {
            this.__InitFields();
        }

        static ProductService()
        {
            try
            {
                // The id is resolved by class name; if the runtime cannot supply one, the wrapped
                // exception makes type initialization fail.
                __k_ProductServiceId = PredefinedFunctions.ClassName2Id("ProductService");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        /// <summary>
        /// Gives every buffer field a fresh empty record, so each field is non-null before the
        /// first lookup calls Search, Join or NextRec on it.
        /// </summary>
        private void __InitFields()
        {
            this.inventTable = new InventTable();
            this.inventDimCombination = new InventDimCombination();
            this.ecoResProduct = new EcoResProduct();
            this.ecoResProductVariant = new EcoResDistinctProductVariant();
        }

        public override int handle()
        {
            return __k_ProductServiceId;
        }

        /// <summary>
        /// The pushed 0 starts the handler walk at the first registered handler. The pop in finally
        /// runs even when a handler or the query throws, which keeps the stack balanced for later
        /// calls.
        /// </summary>
        public virtual LookupSearchResponseModel ProductLookup(LookupSearchRequestModel @params)
        {
            if (this.productLookupChain == null)
            {
                this.productLookupChain = new Stack<int>();
            }
            this.productLookupChain.Push(0);
            try
            {
                return ProductServiceCoCHelper.InvokeProductLookup(this, @params);
            }
            finally
            {
                this.productLookupChain.Pop();
            }
        }

        /// <summary>
        /// Runs the item search itself. It joins InventTable to EcoResProduct, filters both by the
        /// wrapped search term and a product type test, then pages over the rows while counting
        /// every match for Total.
        /// </summary>
        public LookupSearchResponseModel ProductLookupCore(LookupSearchRequestModel @params)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            LookupSearchResponseModel result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/Lucy\\AxClass_ProductService.xpp",
                    "Dynamics.AX.Application.ProductService::ProductLookup", 
                    59);
                // args is created only when a pre or post delegate exists. The post block below is
                // reached only when ProductLookupPostHandler is set, and that also forces creation
                // here, so args is never null there.
                if (!(Equals(ProductLookupPreHandler, null)) || !(Equals(ProductLookupPostHandler, null)))
                {
                    args = new XppPrePostArgs(this);
                    if (!(Equals(ProductLookupPreHandler, null)))
                    {
                        args.addArg("params", @params);
                        ProductLookupPreHandler.Invoke(args);
                        // The pre delegate may swap the request, so paging and the term are read
                        // from the returned value, not the caller's.
                        @params = (LookupSearchRequestModel)args.getArg("params");
                    }
                }
                int count = 0;
                // Zero-based row window for the page: Page 2 with PageSize 10 gives rows 10 to 19.
                // Page 0 gives -PageSize to -1, and PageSize 0 gives 0 to -1, so neither adds any
                // row. A null request throws here.
                int low = (@params.Page() - 1) * @params.PageSize();
                int high = (@params.Page() * @params.PageSize()) - 1;

                // Wraps the term in asterisks, so "AB" becomes "*AB*" and can match anywhere
                // inside the field.
                var searchPattern = "*" + PlusHelper.Plus(@params.SearchTerm(), "*");
                List list = new List(Types.Class);

                this.inventTable.Search(this.inventTable.__tablehandle());
                FieldList itemFields = new FieldList();
                itemFields.Add(InventTable.__k_ItemId_ID, 0);
                itemFields.Add(InventTable.__k_NameAlias_ID, 0);
                this.inventTable.AggregationList(itemFields);
                // EcoResProduct is joined into the InventTable search. The where tree below links
                // the two through InventTable.Product and the product's RecId.
                this.ecoResProduct.Join(0, this.inventTable, this.ecoResProduct.__tablehandle());
                FieldList productFields = new FieldList();
                productFields.Add(EcoResProduct.__k_InstanceRelationType_ID, 0);
                this.ecoResProduct.AggregationList(productFields);
                fieldExpr productField = PredefinedFunctions.newFieldExpr(this.inventTable, InventTable.__k_Product_ID);
                binNode productJoin = PredefinedFunctions.newBinNode(
                    productField, 
                    PredefinedFunctions.newFieldExpr(this.ecoResProduct, PredefinedFunctions.Fieldname2id(this.ecoResProduct.__tablehandle(), "RecId")), 
                    18);
                binNode itemIdLike = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(this.inventTable, InventTable.__k_ItemId_ID), 
                    new valueNode(searchPattern), 
                    22);
                // Combines the join link with a node that holds the ItemId and NameAlias pattern
                // tests, so the one term is tried against both the item number and the alias.
                binNode joinAndTerm = PredefinedFunctions.newBinNode(
                    productJoin, 
                    PredefinedFunctions.newBinNode(itemIdLike, 
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(this.inventTable, InventTable.__k_NameAlias_ID), 
                        new valueNode(searchPattern), 
                        22), 
                    14), 
                    13);
                // Adds tests of InstanceRelationType against the product master and distinct
                // product table ids. These are attached to the same where clause on the
                // EcoResProduct buffer.
                binNode isMaster = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(this.ecoResProduct, EcoResProduct.__k_InstanceRelationType_ID), 
                    new valueNode(EcoResProductMaster.__k_EcoResProductMasterId), 
                    18);
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        joinAndTerm, 
                        PredefinedFunctions.newBinNode(isMaster, 
                        PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newFieldExpr(this.ecoResProduct, EcoResProduct.__k_InstanceRelationType_ID), 
                            new valueNode(EcoResDistinctProduct.__k_EcoResDistinctProductId), 
                            18), 
                        14), 
                    13), 
                    this.ecoResProduct);
                // Every matching row is read and counted, including rows outside the window. Total
                // is therefore the full match count, and a late page costs as much as reading all
                // earlier rows.
                while (this.inventTable.NextRec())
                {
                    if (count >= low && count <= high)
                    {
                        ProductLookupResponseModel model = new ProductLookupResponseModel();
                        model.Code(this.inventTable.ItemId, false);
                        // GetConcreteTable gives the derived product record, whose subtype and
                        // display name are used. Item "A100" yields a description of "(A100) "
                        // followed by the product name.
                        model.Type(PredefinedFunctions.Enum2Str(((EcoResProduct)this.ecoResProduct.GetConcreteTable()).productSubtype()), false);
                        model.Description(
                                PlusHelper.Plus(
                                    PlusHelper.Plus(
                                        PlusHelper.Plus("(", 
                                        this.inventTable.ItemId),
                                        ") "),
                                    ((EcoResProduct)this.ecoResProduct.GetConcreteTable()).displayProductName()), false);
                        list.addEnd(model);
                    }
                    ++count;
                }
                LookupSearchResponseModel response = new LookupSearchResponseModel();
                response.PageSize(@params.PageSize(), false);
                response.Page(@params.Page(), false);
                response.Total(count, false);
                response.Items(list, false);
                result = response;
                // The post delegate sees the built response and may replace both it and the
                // request; the replaced response is the one returned.
                if (!(Equals(ProductLookupPostHandler, null)))
                {
                    args.setArg("params", @params);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    ProductLookupPostHandler.Invoke(args);
                    @params = (LookupSearchRequestModel)args.getArg("params");
                    result = (LookupSearchResponseModel)args.getReturnValue();
                }
            }
            finally
            {
                // The exit trace in finally pairs with the enter trace even when the query or a
                // delegate throws.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/Lucy\\AxClass_ProductService.xpp", 
                    "Dynamics.AX.Application.ProductService::ProductLookup", 
                    59);
            }
            return result;
        }

        public virtual LookupSearchResponseModel ProductVariantLookup(ProductVariantLookupSearchRequestModel @params)
        {
            if (this.productVariantLookupChain == null)
            {
                this.productVariantLookupChain = new Stack<int>();
            }
            // Same frame push and finally pop as ProductLookup, on the variant lookup's own stack.
            this.productVariantLookupChain.Push(0);
            try
            {
                return ProductServiceCoCHelper.InvokeProductVariantLookup(this, @params);
            }
            finally
            {
                this.productVariantLookupChain.Pop();
            }
        }

        /// <summary>
        /// Runs the variant search. It resolves the master product by its number, then reads that
        /// master's variants joined to InventDimCombination, filtered by the wrapped display number
        /// pattern and paged the same way as the item search.
        /// </summary>
        public LookupSearchResponseModel ProductVariantLookupCore(ProductVariantLookupSearchRequestModel @params)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            LookupSearchResponseModel result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/Lucy\\AxClass_ProductService.xpp", 
                    "Dynamics.AX.Application.ProductService::ProductVariantLookup", 
                    109);

                // As in the item search, args exists whenever the post block runs, because
                // ProductVariantLookupPostHandler being set forces its creation here.
                if (!(Equals(ProductVariantLookupPreHandler, null)) || !(Equals(ProductVariantLookupPostHandler, null)))
                {
                    args = new XppPrePostArgs(this);
                    if (!(Equals(ProductVariantLookupPreHandler, null)))
                    {
                        args.addArg("params", @params);
                        ProductVariantLookupPreHandler.Invoke(args);
                        @params = (ProductVariantLookupSearchRequestModel)args.getArg("params");
                    }
                }
                int count = 0;
                // Same zero-based window: Page 3 with PageSize 5 gives rows 10 to 14.
                int low = (@params.Page() - 1) * @params.PageSize();
                int high = (@params.Page() * @params.PageSize()) - 1;
                var searchPattern = "*" + PlusHelper.Plus(@params.SearchTerm(), "*");
                List list = new List(Types.Class);
                // Overwrites the shared ecoResProduct field with the master record. Only its RecId
                // is used below, as the value compared with each variant's ProductMaster.
                this.ecoResProduct = EcoResProduct.findByProductNumber(@params.MasterItemId());
                long masterRecId = this.ecoResProduct.RecId;
                this.ecoResProductVariant.Search(this.ecoResProductVariant.__tablehandle());
                FieldList selection = new FieldList();
                selection.Add(EcoResProduct.__k_DisplayProductNumber_ID, 0);
                selection.Add(EcoResProduct.__k_SearchName_ID, 0);
                this.ecoResProductVariant.AggregationList(selection);
                // InventDimCombination is joined to the variant buffer and carries the where
                // clause. The tree compares DistinctProductVariant with the variant RecId and
                // ProductMaster with the master RecId, and tests DisplayProductNumber against the
                // pattern.
                this.inventDimCombination.Join(0, this.ecoResProductVariant, this.inventDimCombination.__tablehandle());
                fieldExpr variantField = PredefinedFunctions.newFieldExpr(this.inventDimCombination, InventDimCombination.__k_DistinctProductVariant_ID);
                binNode variantJoin = PredefinedFunctions.newBinNode(
                    variantField, 
                    PredefinedFunctions.newFieldExpr(this.ecoResProductVariant, PredefinedFunctions.Fieldname2id(this.ecoResProductVariant.__tablehandle(), "RecId")), 
                    18);
                binNode joinAndMaster = PredefinedFunctions.newBinNode(
                    variantJoin, 
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(this.ecoResProductVariant, EcoResDistinctProductVariant.__k_ProductMaster_ID), 
                        new valueNode(masterRecId), 
                        18), 
                    13);
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        joinAndMaster, 
                        PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newFieldExpr(this.ecoResProductVariant, EcoResProduct.__k_DisplayProductNumber_ID), 
                            new valueNode(searchPattern), 
                            22), 
                        13), 
                    this.inventDimCombination);
                // As above, all matches are counted for Total and only rows inside the window
                // become response items.
                while (this.ecoResProductVariant.NextRec())
                {
                    if (count >= low && count <= high)
                    {
                        ProductLookupResponseModel model = new ProductLookupResponseModel();
                        // Code is the variant's display number. The description is that number, "
                        // : " and the concrete product's name, for example "A100-RED : Red chair".
                        model.Code(this.ecoResProductVariant.DisplayProductNumber, false);
                        model.Type("Variant", false);
                        model.Description(this.ecoResProductVariant.DisplayProductNumber + " : " + ((EcoResProduct)this.ecoResProductVariant.GetConcreteTable()).displayProductName(), false);
                        list.addEnd(model);
                    }
                    ++count;
                }


                LookupSearchResponseModel response = new LookupSearchResponseModel();
                response.PageSize(@params.PageSize(), false);
                response.Page(@params.Page(), false);
                response.Total(count, false);
                response.Items(list, false);
                result = response;

                if (!(Equals(ProductVariantLookupPostHandler, null)))
                {
                    args.setArg("params", @params);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    ProductVariantLookupPostHandler.Invoke(args);
                    @params = (ProductVariantLookupSearchRequestModel)args.getArg("params");
                    result = (LookupSearchResponseModel)args.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/Lucy\\AxClass_ProductService.xpp", 
                    "Dynamics.AX.Application.ProductService::ProductVariantLookup", 
                    109);
            }
            return result;
        }

        public virtual ProductPriceLookupResponseModel ProductPriceLookup(ProductPriceLookupRequestModel @params)
        {
            if (this.productPriceLookupChain == null)
            {
                this.productPriceLookupChain = new Stack<int>();
            }
            // Same frame push and finally pop, on the price lookup's own stack.
            this.productPriceLookupChain.Push(0);
            try
            {
                return ProductServiceCoCHelper.InvokeProductPriceLookup(this, @params);
            }
            finally
            {
                this.productPriceLookupChain.Pop();
            }
        }

        /// <summary>
        /// Prices one product code. It tries the code first as a variant display number and then as
        /// an item id. It then fills the default site, warehouse and configuration into an
        /// inventory dimension, reads the item's unit, and asks the item's sales price agreement
        /// for price, unit and discount. The result is null when no item is found, unless the post
        /// delegate substitutes one.
        /// </summary>
        public ProductPriceLookupResponseModel ProductPriceLookupCore(
            ProductPriceLookupRequestModel @params)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            ProductPriceLookupResponseModel result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/Lucy\\AxClass_ProductService.xpp", 
                    "Dynamics.AX.Application.ProductService::ProductPriceLookup", 
                    193);
                if (!(Equals(ProductPriceLookupPreHandler, null)) || !(Equals(ProductPriceLookupPostHandler, null)))
                {
                    args = new XppPrePostArgs(this);
                    if (!(Equals(ProductPriceLookupPreHandler, null)))
                    {
                        args.addArg("params", @params);
                        ProductPriceLookupPreHandler.Invoke(args);
                        @params = (ProductPriceLookupRequestModel)args.getArg("params");
                    }
                }
                // Starts as an empty dimension and only gains the combination's values when a
                // variant matches.
                InventDim inventDim = new InventDim();
                // Starts with no item, so an item from an earlier call is not priced again.
                this.inventTable = new InventTable();
                ecoResProductVariant.Search(this.ecoResProductVariant.__tablehandle());
                FieldList fields = new FieldList();
                fields.Add(EcoResDistinctProductVariant.__k_ProductMaster_ID, 0);
                fields.Add(PredefinedFunctions.Fieldname2id(this.ecoResProductVariant.__tablehandle(), "RecId"), 0);
                this.ecoResProductVariant.AggregationList(fields);
                // Fetches a variant whose display number is compared with the code as given;
                // unlike the two searches, the code is not wrapped in asterisks.
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(this.ecoResProductVariant, EcoResProduct.__k_DisplayProductNumber_ID), 
                        new valueNode(@params.ProductCode()), 
                        18), 
                    this.ecoResProductVariant);
                if (this.ecoResProductVariant.NextRec())
                {
                    // On a variant hit, the item comes from the master, the product record from
                    // the variant's RecId, and the starting dimension from the variant's
                    // InventDimCombination. initFromEcoResProduct then sets item fields from that
                    // product.
                    this.inventTable = InventTable.findByProduct(this.ecoResProductVariant.ProductMaster);
                    this.ecoResProduct = EcoResProduct.find(this.ecoResProductVariant.RecId);
                    this.inventDimCombination = InventDimCombination.findByDistinctProductVariant(this.ecoResProductVariant.RecId);
                    inventDim = InventDim.find(this.inventDimCombination.InventDimId);
                    this.inventTable.initFromEcoResProduct(this.ecoResProduct);
                }

                // The code is retried as a plain item id when the inventTable buffer compares
                // equal to null through EqualHelper.
                if (EqualHelper.Equal(this.inventTable, (XppObjectBase)null))
                {
                    this.inventTable = InventTable.find(@params.ProductCode());
                }

                // Nothing is found after both lookups, so the result is null; the post delegate
                // below still runs and may replace it.
                if (EqualHelper.Equal(this.inventTable, (XppObjectBase)null))
                {
                    result = null;
                }
                else
                {
                    // Site comes first. The item's inventory order setup is asked for its default
                    // site, given the current site and the item, and the answer is truncated to
                    // the InventSiteId length.
                    InventItemOrderSetupType type = ExtensibleEnumValues.InventItemOrderSetupType_Values.Invent;
                    InventTableModule module = new InventTableModule();
                    object[] siteParameters = new object[] { inventDim.InventSiteId, inventTable };
                    inventDim.InventSiteId = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(inventTable.inventItemOrderSetupMap(type).GetMapTable().MakeReflectionCall("inventSiteId", siteParameters)), "InventSiteId");
                    object[] warehouseParameters = new object[] { inventDim.InventLocationId, inventTable, inventDim.InventSiteId };
                    // Warehouse comes second. Its order setup is keyed on the inventDimId of a
                    // dimension that already carries the site found above, and that site is also
                    // passed to the call, so the two steps cannot swap.
                    inventDim.InventLocationId = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(inventTable.inventItemOrderSetupMap(type, InventDim.findOrCreate(inventDim).inventDimId).GetMapTable().MakeReflectionCall("inventLocationId", warehouseParameters)), "InventLocationId");
                    // Configuration comes from the item's standard configuration and replaces any
                    // taken from the variant. Dimension fields other than site, warehouse and
                    // configuration keep the variant's values.
                    inventDim.configId = EdtHelper.GetEdtStringTruncated(inventTable.StandardConfigId, "EcoResItemConfigurationName");
                    // findOrCreate turns the filled fields into a stored dimension record, so the
                    // price lookup receives a record with an id.
                    inventDim = InventDim.findOrCreate(inventDim);
                    // Reads the UnitId of the item's sales InventTableModule row.
                    module.Find(module.__tablehandle());
                    FieldList unitFields = new FieldList();
                    unitFields.Add(InventTableModule.__k_UnitId_ID, 0);
                    module.AggregationList(unitFields);
                    module.FirstOnly();
                    PredefinedFunctions.Where(
                        PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newBinNode(
                                PredefinedFunctions.newFieldExpr(module, InventTableModule.__k_ItemId_ID), 
                                new valueNode(inventTable.ItemId), 
                                18), 
                            PredefinedFunctions.newBinNode(
                                PredefinedFunctions.newFieldExpr(module, InventTableModule.__k_ModuleType_ID), 
                                new valueNode(ModuleInventPurchSales.Sales), 
                                18), 
                            13), 
                        module);
                    module.EndFind();

                    // The unit is truncated to the UnitOfMeasureSymbol length before it is passed
                    // to the price lookup.
                    string unitId = EdtHelper.GetEdtStringTruncated(module.UnitId, "UnitOfMeasureSymbol");

                    // Asks for the price agreement for today in the user's preferred time zone,
                    // using the dimension, the requested quantity, the unit, the customer and the
                    // accounting currency of the current company's ledger. The answer is a
                    // container that is read by position below.
                    object[] agreement = inventTable.salesPriceAgreement(
                        DateTimeUtil.getToday(DateTimeUtil.getUserPreferredTimeZone()),
                        inventDim,
                        @params.Quantity(),
                        unitId,
                        @params.CustomerCode(),
                        Ledger.findByLegalEntity(CompanyInfo.current())
                        .AccountingCurrency);

                    ProductPriceLookupResponseModel model = new ProductPriceLookupResponseModel();
                    // Positions 1, 2 and 3 of the container fill ItemPrice, ItemUOM and Discount,
                    // each converted to a real.
                    model.ItemPrice(CastHelper.ObjectToReal(PredefinedFunctions.qpeek(agreement, 1)), false);
                    model.ItemUOM(CastHelper.ObjectToReal(PredefinedFunctions.qpeek(agreement, 2)), false);
                    model.Discount(CastHelper.ObjectToReal(PredefinedFunctions.qpeek(agreement, 3)), false);
                    result = model;
                }
                if (!(Equals(ProductPriceLookupPostHandler, null)))
                {
                    args.setArg("params", @params);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    ProductPriceLookupPostHandler.Invoke(args);
                    @params = (ProductPriceLookupRequestModel)args.getArg("params");
                    result = (ProductPriceLookupResponseModel)args.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/Lucy\\AxClass_ProductService.xpp", 
                    "Dynamics.AX.Application.ProductService::ProductPriceLookup", 
                    193);
            }
            return result;
        }
        /// <summary>
        /// Debugger-only view of the extension classes attached to this object; RootHidden shows
        /// their members in place of the property itself.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ProductService), this);
            }
        }

        /// <summary>
        /// Holds the registered extension handlers for each entry point as paired lists. A handler
        /// and the class type it applies to share the same index.
        /// </summary>
        public class ProductServiceCoCHelper
        {
            public static List<ProductLookupBaseHandler> ProductLookupList = new List<ProductLookupBaseHandler>();
            public static List<Type> ProductLookupTypeList = new List<Type>();
            public static List<ProductVariantLookupBaseHandler> ProductVariantLookupList = new List<ProductVariantLookupBaseHandler>();
            public static List<Type> ProductVariantLookupTypeList = new List<Type>();
            public static List<ProductPriceLookupBaseHandler> ProductPriceLookupList = new List<ProductPriceLookupBaseHandler>();
            public static List<Type> ProductPriceLookupTypeList = new List<Type>();

            /// <summary>
            /// True when the instance's class is the registered type or derives from it.
            /// </summary>
            private static bool AppliesTo(ProductService instance, Type type)
            {
                return instance.GetType().Equals(type) || instance.GetType().IsSubclassOf(type);
            }

            /// <summary>
            /// Calls the next handler that applies to this instance or, when none is left, the base
            /// search ProductLookupCore. The stack top holds the next index to try, and handlers whose
            /// type doesn't apply are skipped. The top is set past the chosen handler before it runs, so
            /// a later pass in the same frame continues with the one after it. With handlers for
            /// types A and B and an instance of B only, index 0 is skipped and handler 1 runs with
            /// the top set to 2.
            /// </summary>
            public static LookupSearchResponseModel InvokeProductLookup(ProductService instance, LookupSearchRequestModel arg0)
            {
                Stack<int> stack = instance.productLookupChain;
                // With no frame, or no handler list, the base method runs directly.
                if ((stack != null) && (ProductLookupList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < ProductLookupList.Count)
                    {
                        while (index < ProductLookupTypeList.Count && !AppliesTo(instance, ProductLookupTypeList[index]))
                        {
                            index++;
                        }
                        if (index < ProductLookupList.Count)
                        {
                            ProductLookupBaseHandler handler = ProductLookupList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return handler.Invoke(instance, arg0);
                        }
                        // No applicable handler is left, so the scanned index is stored and the
                        // base method runs.
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                return instance.ProductLookupCore(arg0);
            }

            /// <summary>
            /// Same walk as InvokeProductLookup over the variant handlers and the variant stack,
            /// falling through to ProductVariantLookupCore.
            /// </summary>
            public static LookupSearchResponseModel InvokeProductVariantLookup(
                ProductService instance, 
                ProductVariantLookupSearchRequestModel arg0)
            {
                Stack<int> stack = instance.productVariantLookupChain;
                if ((stack != null) && (ProductVariantLookupList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < ProductVariantLookupList.Count)
                    {
                        while (index < ProductVariantLookupTypeList.Count && !AppliesTo(instance, ProductVariantLookupTypeList[index]))
                        {
                            index++;
                        }
                        if (index < ProductVariantLookupList.Count)
                        {
                            ProductVariantLookupBaseHandler handler = ProductVariantLookupList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return handler.Invoke(instance, arg0);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                return instance.ProductVariantLookupCore(arg0);
            }

            /// <summary>
            /// Same walk as InvokeProductLookup over the price handlers and the price stack, falling
            /// through to ProductPriceLookupCore.
            /// </summary>
            public static ProductPriceLookupResponseModel InvokeProductPriceLookup(
                ProductService instance, 
                ProductPriceLookupRequestModel arg0)
            {
                Stack<int> stack = instance.productPriceLookupChain;
                if ((stack != null) && (ProductPriceLookupList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < ProductPriceLookupList.Count)
                    {
                        while (index < ProductPriceLookupTypeList.Count && !AppliesTo(instance, ProductPriceLookupTypeList[index]))
                        {
                            index++;
                        }
                        if (index < ProductPriceLookupList.Count)
                        {
                            ProductPriceLookupBaseHandler handler = ProductPriceLookupList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return handler.Invoke(instance, arg0);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                return instance.ProductPriceLookupCore(arg0);
            }
        }

        /// <summary>
        /// Item search handler signature: it receives the service instance and the request and
        /// returns the response, matching what InvokeProductLookup invokes.
        /// </summary>
        public delegate LookupSearchResponseModel ProductLookupBaseHandler(
            ProductService instance, 
            LookupSearchRequestModel @params);

        /// <summary>
        /// Price lookup handler signature, matching what InvokeProductPriceLookup invokes.
        /// </summary>
        public delegate ProductPriceLookupResponseModel ProductPriceLookupBaseHandler(
            ProductService instance, 
            ProductPriceLookupRequestModel @params);

        /// <summary>
        /// Variant search handler signature, matching what InvokeProductVariantLookup invokes.
        /// </summary>
        public delegate LookupSearchResponseModel ProductVariantLookupBaseHandler(
            ProductService instance, 
            ProductVariantLookupSearchRequestModel @params);
    }
}
