using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application;

[CompilerTypeAttribute(CompilerElementType.Class)]
public class OrderService : XppObjectBase
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public static readonly int __k_OrderServiceId;
    private LogisticsLocation logisticsLocation;
    private LogisticsPostalAddress logisticsPostalAddress;
    private SalesTable salesTable;
    private SalesLine salesLine;
    private SalesFormLetter salesFormLetter;
    private bool _currentLineCanOverridePrice;
    private bool _salesTableSet;
    private bool _logisticsLocationSet;
    private bool _logisticsPostalAddressSet;
    public static XppPrePostDelegate InsertOrderPreHandler;
    public static XppPrePostDelegate InsertOrderPostHandler;
    public static XppPrePostDelegate CheckErrorsPreHandler;
    public static XppPrePostDelegate CheckErrorsPostHandler;
    private Stack<int> _extensionPipelineVersionNumberStack;
    private static string __k__genericHeaderError;
    private static string __k__genericLineError;

	[DebuggerHidden]
	public OrderService()
	{
		__InitFields();
	}

	[System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
	static OrderService()
	{
		try
		{
			__k_OrderServiceId = PredefinedFunctions.ClassName2Id("OrderService");
			__InitConstantFields();
		}
		catch (System.Exception exception)
		{
			throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
		}
	}
	private static string _genericHeaderError { get { return __k__genericHeaderError; } }
	private static string _genericLineError { get { return __k__genericLineError; } }

	[DebuggerHidden]
	private static void __InitConstantFields()
	{
		__k__genericHeaderError = "GenericHeaderError";
		__k__genericLineError = "GenericLineError";
	}
	#pragma warning disable 162

	private static void __InitStaticFields()
	{
		if( false == __k_staticFieldsInitialized )
		{
			__k_staticFieldsInitialized = true;
			
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected static bool __k_staticFieldsInitialized
	{ 
	get
	{ 
		return CastHelper.ToBoolean( XppSessionStaticVariableHelper.GetObjectInSession( XppSessionStaticVariableHelper.GetKey( (long) typeof(OrderService).TypeHandle.Value, 1 ) ) ); 
	}
	set
	{ 
		XppSessionStaticVariableHelper.SetObjectInSession( XppSessionStaticVariableHelper.GetKey( (long) typeof(OrderService).TypeHandle.Value, 1 ), value ); 
	}
	}

	private void __InitFields()
	{
		__InitStaticFields();
		logisticsLocation = new LogisticsLocation();
		logisticsPostalAddress = new LogisticsPostalAddress();
		salesTable = new SalesTable();
		salesLine = new SalesLine();
		_currentLineCanOverridePrice = false;
		_salesTableSet = false;
		_logisticsLocationSet = false;
		_logisticsPostalAddressSet = false;
	}
	#pragma warning restore 162

	public override int handle()
	{
		return __k_OrderServiceId;
	}

	/// <summary>
	/// Calls to the method "InsertOrder" will be processed by this method.
	/// </summary>
	/// <param name = "params">params param</param>
	/// <returns> insertOrderResponseModel instance.</returns>
	[DebuggerHidden]
	public virtual InsertOrderResponseModel InsertOrder([In] InsertOrderRequestModel @params)
	{
		try
		{
			if (_extensionPipelineVersionNumberStack == null)
			{
				_extensionPipelineVersionNumberStack = new Stack<int>();
			}
			_extensionPipelineVersionNumberStack.Push(0);
			return OrderServiceCoCHelper.InsertOrder(this, @params);
		}
		finally
		{
			_extensionPipelineVersionNumberStack.Pop();
		}
	}

	public InsertOrderResponseModel InsertOrderPipeline ([In]InsertOrderRequestModel @params)
	{
		XppPrePostArgs preArg = null;
		InsertOrderResponseModel retValue;
		try
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norvinix\AxClass_OrderService.xpp", @"Dynamics.AX.Application.OrderService::InsertOrder", 89u);
			if( null != InsertOrderPreHandler || null != InsertOrderPostHandler )
			{
				preArg = new XppPrePostArgs( this );

				if( null != InsertOrderPreHandler )
				{
					preArg.addArg( @"params", @params );
					InsertOrderPreHandler( preArg );
					@params = (InsertOrderRequestModel) preArg.getArg( @"params" );
				}
			}
			InsertOrderResponseModel response = new InsertOrderResponseModel();

			int retryCount = PredefinedFunctions.SwapOutRetryCount();
			IntPtr tryLabel0 = IntPtr.Zero;
			int numTry0 = PredefinedFunctions.TryStart( ref tryLabel0 );
			int tryBlockLevel0 = 0;
			try
			{
				tryBlockLevel0 = PredefinedFunctions.TryBlockLevelCount();
				try
				{
					PredefinedFunctions.EnterTryBlock();
					PredefinedFunctions.ttsbegin();

					InitSalesTable();

					ListIterator iterator = new ListIterator(@params.HeaderFields());

					while( iterator.More() )
					{
						AddValueToField(response, (ReflectionAssignmentModel)iterator.Value() );
						iterator.Next();
					}

					salesTable.initFromCustTable();

					ValidateLogisticsLocation(response);
					ValidateLogisticsPostalAddress(response);
					ValidateSalesTable(response);

					if ( ! salesTable.validateWrite())
					{
						CheckErrors(response, _genericHeaderError);
					}
					salesTable.insert();

					InsertLines(@params, response);

					if( ( response.ErrorMessages().elements() > 0 ) )
					{
						throw XppExceptions.Throw( (int) Microsoft.Dynamics.Ax.Xpp.XppExceptions.Exception.Error );
					}
					response.OrderNumber(salesTable.SalesId, false);

					PredefinedFunctions.ttscommit();
				}
				catch (System.Exception ex)
				{
					PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel0);

					CLRInterop.setCLRException(ex);
					PredefinedFunctions.ttsabort();
					if ( numTry0 != 0 )
					{
						throw;
					}
					CheckErrors(response, _genericHeaderError);

					if( ( response.ErrorMessages().elements() == 0 ) )
					{
						response.ErrorMessages().addEnd(PredefinedFunctions.strfmt("%1|Critical Exception", new object[]{ _genericHeaderError }));
					}
				}
			}
			finally
			{
				PredefinedFunctions.delprefix( tryLabel0 );
				PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel0);
				PredefinedFunctions.ReplaceRetryCount(retryCount);
			}
			retValue = response;
			if (null != InsertOrderPostHandler)
			{
				preArg.setArg( @"params", @params );
				preArg.setCalledWhen( XppEventHandlerCalledWhen.Post );
				preArg.setReturnValue( retValue );
				InsertOrderPostHandler( preArg );
				@params = (InsertOrderRequestModel) preArg.getArg( @"params" );

				retValue = (InsertOrderResponseModel) preArg.getReturnValue();
			}
		}
		finally {Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norvinix\AxClass_OrderService.xpp", @"Dynamics.AX.Application.OrderService::InsertOrder", 89u);}
		return retValue;
	}

    private void InsertLines([In]InsertOrderRequestModel _request, [In] InsertOrderResponseModel _response)
    {
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norvinix\AxClass_OrderService.xpp", @"Dynamics.AX.Application.OrderService::InsertLines", 335u);
            int count = 1;

            List allLines = _request.Lines();
            ListIterator lines = new ListIterator(allLines);

            while( lines.More() )
            {
                ((Info)XppObjectBase.GetInfologVar()).cut();

                salesLine.Clear();
                salesLine.initValue();
                _currentLineCanOverridePrice = false;
                salesLine.SalesId = EdtHelper.GetEdtStringTruncated(salesTable.SalesId, "SalesIdBase");
                salesLine.initFromSalesTable(salesTable, false);

                object line = lines.Value();
                ListIterator iterator = new ListIterator((List)XppObjectBase.MakeReflectionCallOnObjectType(line, "lineFields", new object[0]));

                while (iterator.More())
                {
                    AddValueToField(_response, (ReflectionAssignmentModel)iterator.Value());
                    iterator.Next();
                }

                InventTable inventTable = salesLine.inventTable();

                // Handle products and get appropriate warehouse
                if (!string.IsNullOrEmpty(salesLine.ItemId))
                {
                    EcoResDistinctProductVariant _variant = new EcoResDistinctProductVariant();
                    EcoResProduct _ecoResProduct = new EcoResProduct();
                    InventDim _productDimensions = new InventDim();
                    InventDimCombination _productDimensionsCombination = new InventDimCombination();
                    bool _productFound = false;

                    _variant.Search(_variant.__tablehandle());
                    var variantFields = new FieldList();
                    variantFields.Add(EcoResDistinctProductVariant.__k_ProductMaster_ID, 0);
                    variantFields.Add(PredefinedFunctions.Fieldname2id(_variant.__tablehandle(), @"RecId"), 0);
                    _variant.AggregationList(variantFields);

                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_variant, EcoResProduct.__k_DisplayProductNumber_ID), new valueNode(salesLine.ItemId), 18), _variant);

                    while (_variant.NextRec())
                    {
                        inventTable = InventTable.findByProduct(_variant.ProductMaster);
                        _ecoResProduct = EcoResProduct.find(_variant.RecId);
                        _productDimensionsCombination = InventDimCombination.findByDistinctProductVariant(_variant.RecId);
                        _productDimensions = InventDim.find(_productDimensionsCombination.InventDimId);

                        salesLine.ItemId = EdtHelper.GetEdtStringTruncated(inventTable.ItemId, "ItemIdSmall");
                        inventTable.initFromEcoResProduct(_ecoResProduct);
                        salesLine.initFromProductDimensions(_productDimensions);
                        salesLine.initRetailVariantId(_productDimensions);
                        salesLine.InventDimId = EdtHelper.GetEdtStringTruncated(_productDimensions.inventDimId, "InventDimId");

                        _productFound = true;
                        break;
                    }

                    if ( ! _productFound && ! salesLine.checkInitFromInventTable(inventTable))
                    {
                        ((Info)XppObjectBase.GetInfologVar()).cut();
                        _response.ErrorMessages().addEnd(PredefinedFunctions.strfmt("SalesLine.ItemId|%1|%2", new object[]{ count, PredefinedFunctions.strfmt("ProductCode(%1) not found.", new object[]{ salesLine.ItemId }) }));
                        ++ count;
                        lines.Next();
                        continue;
                    }

                    if (_productDimensions.RecId == 0)
                    {
                        _productDimensions = InventDim.find( salesLine.InventDimId );
                    }

                    if(! TrueFalseHelper.TrueFalse(_productDimensions.InventSiteId))
                    {
                        ((Info)XppObjectBase.GetInfologVar()).cut();
                        _response.ErrorMessages().addEnd(PredefinedFunctions.strfmt("SalesLine.ItemId|%1|%2", new object[]{ count, PredefinedFunctions.strfmt("ProductCode(%1) has no default inventory site defined.", new object[]{ salesLine.ItemId }) }));
                        ++ count;
                        lines.Next();
                        continue;
                    }
                }
                else
                {
                    ((Info)XppObjectBase.GetInfologVar()).cut();
                    _response.ErrorMessages().addEnd(PredefinedFunctions.strfmt("SalesLine.ItemId|%1|%2", new object[]{ count, "ProductCode not set." }));
                    ++ count;
                    lines.Next();
                    continue;
                }

                InventModelGroupItem inventModelGroupItem = InventModelGroupItem.findByItemIdLegalEntity(inventTable.ItemId, inventTable.dataAreaId);

                if(!(TrueFalseHelper.TrueFalse(inventModelGroupItem.RecId) && ! String.IsNullOrEmpty(inventModelGroupItem.ModelGroupId)))
                {
                    ((Info)XppObjectBase.GetInfologVar()).cut();
                    _response.ErrorMessages().addEnd(PredefinedFunctions.strfmt("SalesLine.ItemId|%1|%2", new object[]{ count, PredefinedFunctions.strfmt("ProductCode(%1) has no model group defined.", new object[]{ salesLine.ItemId }) }));
                    ++ count;
                    lines.Next();
                    continue;
                }

                if(! TrueFalseHelper.TrueFalse(inventTable.inventUnitId()))
                {
                    ((Info)XppObjectBase.GetInfologVar()).cut();
                    _response.ErrorMessages().addEnd(PredefinedFunctions.strfmt("SalesLine.ItemId|%1|%2", new object[]{ count, PredefinedFunctions.strfmt("ProductCode(%1) has no inventory unit defined.", new object[]{ salesLine.ItemId }) }));
                    ++ count;
                    lines.Next();
                    continue;
                }

                decimal defaultPrice = salesLine.SalesPrice;

                salesLine.initFromItemOrCategory(salesLine.ItemId, salesLine.SalesCategory, salesLine.Name);

                if ((defaultPrice != 0) &&
                    (! EqualHelper.Equal(inventTable, (XppObjectBase)null)) &&
                    (defaultPrice != salesLine.SalesPrice))
                {
                    PriceAcceptanceConfigModel lowerPriceAcceptanceConfig = _request.LowerPriceAcceptanceConfig();
                    PriceAcceptanceConfigModel upperPriceAcceptanceConfig = _request.UpperPriceAcceptanceConfig();
                    bool useErpPrice = true;

                    if(defaultPrice < salesLine.SalesPrice)
                    {
                        if(upperPriceAcceptanceConfig.PriceAcceptanceAmount() >= (salesLine.SalesPrice - defaultPrice) &&
                            upperPriceAcceptanceConfig.PriceAcceptancePercentage() >= (100 - (defaultPrice / salesLine.SalesPrice)*100))
                        {
                            _currentLineCanOverridePrice = true;
                            if (EqualHelper.Equal(upperPriceAcceptanceConfig.PriceAcceptanceMode(), @"ERP Price"))
                            {
                                useErpPrice = false;
                            }
                        }
                    }

                    if(defaultPrice > salesLine.SalesPrice)
                    {
                        if(lowerPriceAcceptanceConfig.PriceAcceptanceAmount() >= (defaultPrice - salesLine.SalesPrice) && salesLine.SalesPrice != 0 &&
                            lowerPriceAcceptanceConfig.PriceAcceptancePercentage() >= ((defaultPrice / salesLine.SalesPrice)*100 - 100))
                        {
                            _currentLineCanOverridePrice = true;
                            if (EqualHelper.Equal(lowerPriceAcceptanceConfig.PriceAcceptanceMode(), @"ERP Price"))
                            {
                                useErpPrice = false;
                            }
                        }
                    }

                    if(_currentLineCanOverridePrice == false)
                    {
                        _response.ErrorMessages().addEnd(PredefinedFunctions.strfmt("SalesLine.SalesPrice|%1|%2", new object[]{ count, PredefinedFunctions.strfmt("Price(%1) does not match ERP Price(%2).", new object[]{ defaultPrice, salesLine.SalesPrice }) }));
                    }
                    else if(useErpPrice)
                    {
                        MCRInventTable mcrInventTable = new MCRInventTable();

                        mcrInventTable.Find (mcrInventTable.__tablehandle());

                        var priceAdjustFields = new FieldList();
                        priceAdjustFields.Add(MCRInventTable.__k_AllowPriceAdjust_ID, 0);
                        mcrInventTable.AggregationList(priceAdjustFields);
                        mcrInventTable.FirstOnly();
                        PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(mcrInventTable, MCRInventTable.__k_InventTable_ID), new valueNode(inventTable.RecId), 18), mcrInventTable);

                        mcrInventTable.EndFind();

                        if(mcrInventTable.AllowPriceAdjust != NoYes.No)
                        {
                            salesLine.SalesPrice = defaultPrice;
                        }
                        else
                        {
                            _response.ErrorMessages().addEnd(PredefinedFunctions.strfmt("SalesLine.SalesPrice|%1|%2", new object[]{ count, PredefinedFunctions.strfmt("ProductCode(%1) does not allow price override.", new object[]{ salesLine.ItemId }) }));
                        }
                    }
                }

                if ( ! salesLine.validateWrite())
                {
                    CheckErrors(_response, _genericLineError, count);
                }

                if( ( _response.ErrorMessages().elements() == 0 ) )
                {
                    // Success!
                    salesLine.createLine(true, false, false, true, true, false);
                }

                ++ count;
                lines.Next();
            }
        }
        finally {Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norvinix\AxClass_OrderService.xpp", @"Dynamics.AX.Application.OrderService::InsertLines", 335u);}
    }

    private void AddValueToField([In] InsertOrderResponseModel _response, [In] ReflectionAssignmentModel reflectionAssignmentModel)
    {
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norvinix\AxClass_OrderService.xpp", @"Dynamics.AX.Application.OrderService::AddValueToField", 419u);
            if (EqualHelper.Equal(reflectionAssignmentModel.ProcessingMode(), @"allowPriceOverride"))
            {
                _currentLineCanOverridePrice = true;
            }
        
            // Process and Validate the table field
            List locationElements = Global.strSplit(reflectionAssignmentModel.Location(), ".");
        
            object[] tableFieldArray = ContainerHelper.connull;
        
            if (locationElements.elements() != 2)
            {
                _response.ErrorMessages().addEnd(PredefinedFunctions.strfmt("GenericHeaderError|Incorrect reflection path(%1).", new object[]{ reflectionAssignmentModel.Location() }));
                return;
            }

            var locationIterator = new ListIterator(locationElements);
            while(locationIterator.More())
            {
                tableFieldArray = PlusHelper.Plus(tableFieldArray, locationIterator.Value());
                locationIterator.Next();
            }
        
            // tableFieldArray length should be 2.
            object tableName = PredefinedFunctions.qpeek(tableFieldArray, 1);
            object fieldName;
        
            // Get Table & Field Names
            int tableId = PredefinedFunctions.Tablename2id(CastHelper.ObjectToString(tableName));
        
            if (tableId == 0)
            {
                _response.ErrorMessages().addEnd(PredefinedFunctions.strfmt("GenericHeaderError|Incorrect reflection path for table(%1).", new object[]{ tableName }));
                return;
            }
        
            fieldName = PredefinedFunctions.qpeek(tableFieldArray, 2);
            int fieldId = PredefinedFunctions.Fieldname2id(tableId, CastHelper.ObjectToString(fieldName));
            if (fieldId == 0)
            {
                _response.ErrorMessages().addEnd(PredefinedFunctions.strfmt("GenericHeaderError|Incorrect reflection path for field(%1) on table(%2).", new object[]{ fieldName, tableName }));
                return;
            }
            DictField dictField = (DictField)( new DictField(tableId, fieldId)).VerifyKernelClass();
            object fieldModelValue = CastToObject(dictField, reflectionAssignmentModel, _response);
            InitDynamicTable(CastHelper.ObjectToString(tableName));
            SetDynamicTableFieldValue(CastHelper.ObjectToString(tableName), fieldId, fieldModelValue);
        }
        finally {Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norvinix\AxClass_OrderService.xpp", @"Dynamics.AX.Application.OrderService::AddValueToField", 419u);}
    }

    private static object CastToObject([In] DictField dictField, [In] ReflectionAssignmentModel reflectionAssignmentModel, [In] InsertOrderResponseModel response)
    {
		__InitStaticFields();
		object ret;
		try
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norvinix\AxClass_OrderService.xpp", @"Dynamics.AX.Application.OrderService::CastToObject", 454u);
            switch(dictField.baseType())
            {
				case Types.String:
                    ret = reflectionAssignmentModel.Value();
                    break;
				case Types.Real:
                    ret = PredefinedFunctions.Str2Num(reflectionAssignmentModel.Value());
                    break;
                case Types.Date:
                    Microsoft.Dynamics.Ax.Xpp.AxShared.Date dateValue = PredefinedFunctions.Str2Date(reflectionAssignmentModel.Value(), 123);
                    if (EqualHelper.Equal(dateValue, Global.dateNull()))
                    {
                        response.ErrorMessages().addEnd(PredefinedFunctions.strfmt("%1|Unable to parse date value of (%2).", new object[]{ reflectionAssignmentModel.Location(), reflectionAssignmentModel.Value() }));
                    }
                    ret = dateValue;
                    break;
                default:
                    ret = reflectionAssignmentModel.Value();
                    break;
            }
		}
		finally
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norvinix\AxClass_OrderService.xpp", @"Dynamics.AX.Application.OrderService::CastToObject", 454u);
		}
		return ret;
	}

    private void SetDynamicTableFieldValue([In] string tableName, [In] int fieldId, [In] object value)
    {
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norvinix\AxClass_OrderService.xpp", @"Dynamics.AX.Application.OrderService::SetDynamicTableFieldValue", 487u);
            if (EqualHelper.Equal(tableName, @"LogisticsPostalAddress"))
            {
                logisticsPostalAddress.FieldSetNum(fieldId, value);
            }
            else if (EqualHelper.Equal(tableName, @"SalesTable"))
            {
                salesTable.FieldSetNum(fieldId, value);
            }
            else if (EqualHelper.Equal(tableName, @"SalesLine"))
            {
                salesLine.FieldSetNum(fieldId, value);
            }
        }
        finally {Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norvinix\AxClass_OrderService.xpp", @"Dynamics.AX.Application.OrderService::SetDynamicTableFieldValue", 487u);}
    }

    private void InitDynamicTable([In] string tableName)
    {
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norvinix\AxClass_OrderService.xpp", @"Dynamics.AX.Application.OrderService::InitDynamicTable", 513u);
            if (EqualHelper.Equal(tableName, @"LogisticsPostalAddress"))
            {
                // Init Parent Table (LogisticsLocation)
                InitLogisticsLocation();
            }
        }
        finally {Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norvinix\AxClass_OrderService.xpp", @"Dynamics.AX.Application.OrderService::InitDynamicTable", 513u);}
    }

    private void InitLogisticsLocation()
    {
	try
	{
		Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norvinix\AxClass_OrderService.xpp", @"Dynamics.AX.Application.OrderService::InitLogisticsLocation", 533u);
        if (_logisticsLocationSet == false && _logisticsPostalAddressSet == false)
        {
            _logisticsLocationSet = true;
            _logisticsPostalAddressSet = true;
            logisticsLocation.Clear();
            logisticsLocation.IsPostalAddress = NoYes.Yes;
            // Use Order number as Description
            logisticsLocation.Description = EdtHelper.GetEdtStringTruncated(salesTable.SalesId, "Description");
            logisticsLocation.initValue();
            logisticsPostalAddress.Clear();
            // Link LogisticsPostalAddress to LogisticsLocation
            logisticsPostalAddress.Location = logisticsLocation.RecId;
        }
    }
    finally {Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norvinix\AxClass_OrderService.xpp", @"Dynamics.AX.Application.OrderService::InitLogisticsLocation", 533u);}
}

	private void InitSalesTable()
    {
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norvinix\AxClass_OrderService.xpp", @"Dynamics.AX.Application.OrderService::InitSalesTable", 550u);
            if (_salesTableSet == false)
            {
                _salesTableSet = true;
                var num = EdtHelper.GetEdtStringTruncated(NumberSeq.newGetNum(SalesParameters.numRefSalesId()).num(), "Num");
                salesTable.SalesId = EdtHelper.GetEdtStringTruncated(num, "SalesIdBase");
                salesTable.initValue();
                salesTable.DeliveryDateControlType = SalesDeliveryDateControlType.None;
            }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norvinix\AxClass_OrderService.xpp", @"Dynamics.AX.Application.OrderService::InitSalesTable", 550u);
        }
    }

    private void ValidateSalesTable([In] InsertOrderResponseModel response)
    {
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norvinix\AxClass_OrderService.xpp", @"Dynamics.AX.Application.OrderService::ValidateSalesTable", 576u);
            if (_salesTableSet == true)
            {
                var salesTable = new SalesTable();
                salesTable.Search(salesTable.__tablehandle ());
                var recIdFields = new FieldList();
                recIdFields.Add(PredefinedFunctions.Fieldname2id(salesTable.__tablehandle(), @"RecId"), 0);
                salesTable.AggregationList(recIdFields);
                salesTable.FirstOnly();
                var sameCustomer = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(salesTable, SalesTable.__k_CustAccount_ID), new valueNode(this.salesTable.CustAccount), 18);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(sameCustomer, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(salesTable, SalesTable.__k_CustomerRef_ID), new valueNode(this.salesTable.CustomerRef), 18), 13), salesTable);
                if (salesTable.NextRec())
                {
                    response.ErrorMessages().addEnd(PredefinedFunctions.strfmt("SalesTable.CustomerRef|Unable to enter order, Customer(%1) has duplicate order reference(%2).", new object[] { this.salesTable.CustAccount, this.salesTable.CustomerRef }));
                }
            }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norvinix\AxClass_OrderService.xpp", @"Dynamics.AX.Application.OrderService::ValidateSalesTable", 576u);
        }
    }

    private void ValidateLogisticsLocation([In] InsertOrderResponseModel response)
    {
	try
	{
		Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norvinix\AxClass_OrderService.xpp", @"Dynamics.AX.Application.OrderService::ValidateLogisticsLocation", 595u);
        if (_logisticsLocationSet == true)
        {
            if ( ! logisticsLocation.Validatewrite())
            {
                CheckErrors(response, _genericHeaderError);
                return;
            }
            else
            {
                logisticsLocation.insert();
                // Link LogisticsPostalAddress to LogisticsLocation
                logisticsPostalAddress.Location = logisticsLocation.RecId;
            }
        }
    }
    finally {Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norvinix\AxClass_OrderService.xpp", @"Dynamics.AX.Application.OrderService::ValidateLogisticsLocation", 595u);}
}

	private void ValidateLogisticsPostalAddress([In] InsertOrderResponseModel response)
    {
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norvinix\AxClass_OrderService.xpp", @"Dynamics.AX.Application.OrderService::ValidateLogisticsPostalAddress", 615u);
                if (_logisticsPostalAddressSet == true)
                {
                    logisticsPostalAddress.formatAddress();
                    if ( ! logisticsPostalAddress.validateWrite())
                    {
                        CheckErrors(response, _genericHeaderError);
                        return;
                    }
                    else
                    {
                        logisticsPostalAddress.insert();
                        salesTable.setLocation(logisticsLocation.RecId);
                    }
                }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norvinix\AxClass_OrderService.xpp", @"Dynamics.AX.Application.OrderService::ValidateLogisticsPostalAddress", 615u);
        }
    }

	/// <summary>
	/// OptionalParameterGeneratedMethod
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[OptionalParameterGeneratedMethodAttribute( )]
	[DebuggerHidden]
	public static void CheckErrors( [In]InsertOrderResponseModel response,  [In]string field,  [In]int lineNo,  [In][DefaultParameterValue(true)]bool ignore)
	{
		if (ignore)
		{
			lineNo = 0;
		}
		try
		{
			if (currentPipelineInstanceVersionStack == null)
			{
				currentPipelineInstanceVersionStack = new Stack<int>();
			}
			currentPipelineInstanceVersionStack.Push(0);
			OrderServiceCoCHelper.CheckErrors(null, response, field, lineNo, ignore);
		}
		finally
		{
			currentPipelineInstanceVersionStack.Pop();
		}
	}

	/// <summary>
	/// OptionalParameterGeneratedMethod
	/// </summary>
	[DebuggerHidden]
	public static void CheckErrors( [In]InsertOrderResponseModel response,  [In]string field)
	{
		int lineNo = default;
		CheckErrors(response, field, lineNo, true);
	}

	/// <summary>
	/// OptionalParameterGeneratedMethod
	/// </summary>
	[DebuggerHidden]
	public static void CheckErrors( [In]InsertOrderResponseModel response,  [In]string field,  [In]int lineNo)
	{
		CheckErrors(response, field, lineNo, false);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[OptionalParameterGeneratedMethodAttribute( )]
	public static void CheckErrorsPipeline( [In]InsertOrderResponseModel response,  [In]string field,  [In]int lineNo,  [In][DefaultParameterValue(true)]bool ignore)
	{
		__InitStaticFields();
		XppPrePostArgs preArg = null;
		try
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norvinix\AxClass_OrderService.xpp", @"Dynamics.AX.Application.OrderService::CheckErrors", 650u);
			if( null != CheckErrorsPreHandler || null != CheckErrorsPostHandler )
			{
				preArg = new XppPrePostArgs(null);

				if( null != CheckErrorsPreHandler )
				{
					preArg.addArg( @"response", response );
					preArg.addArg( @"field", field );
					preArg.addArg( @"lineNo", lineNo );
					CheckErrorsPreHandler( preArg );
					response = (InsertOrderResponseModel) preArg.getArg( @"response" );
					field = CastHelper.ObjectToString( preArg.getArg( @"field" ));
					lineNo = CastHelper.ObjectToInt( preArg.getArg( @"lineNo" ));
				}
			}
			object[]  err = ContainerHelper.connull;
			object[]  fields = ContainerHelper.connull;
			int  errCount = 0;
			string  strErr = PredefinedFunctions.GetNullString();
			err = ((Info)XppObjectBase.GetInfologVar()).cut();
			errCount = 1;

			while (errCount <= PredefinedFunctions.qlen(err))
			{
				fields = CastHelper.ObjectToContainer(PredefinedFunctions.qpeek(err, errCount));
				strErr = CastHelper.ObjectToString(PredefinedFunctions.qpeek(fields, 2));

				if (strErr != @"")
				{
					response.ErrorMessages().addEnd(PredefinedFunctions.strfmt("%1|%2%3", new object[]{ field, ( lineNo == 0 ? @"" : PredefinedFunctions.strfmt("%1|", new object[]{ lineNo }) ), Global.strReplace(strErr, "\t", "/") }));
				}
				++errCount;
			}
			if (null != CheckErrorsPostHandler)
			{
				preArg.setArg( @"response", response);
				preArg.setArg( @"field", field);
				preArg.setArg( @"lineNo", lineNo);
				preArg.setCalledWhen( XppEventHandlerCalledWhen.Post );
				CheckErrorsPostHandler( preArg );
				response = (InsertOrderResponseModel) preArg.getArg( @"response" );
				field = CastHelper.ObjectToString( preArg.getArg( @"field" ));
				lineNo = CastHelper.ObjectToInt( preArg.getArg( @"lineNo" ));
			}
		}
		finally {Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norvinix\AxClass_OrderService.xpp", @"Dynamics.AX.Application.OrderService::CheckErrors", 650u);}
	}

	/// <summary>
	/// Container for replaceMethod method and extensionclasses
	/// </summary>
	public static Stack<int> currentPipelineInstanceVersionStack
	{
		get
		{
			__InitStaticFields();
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession( XppSessionStaticVariableHelper.GetKey( (long) typeof(OrderService).TypeHandle.Value, 2 ) );
		}
		set
		{
			__InitStaticFields();
			XppSessionStaticVariableHelper.SetObjectInSession( XppSessionStaticVariableHelper.GetKey( (long) typeof(OrderService).TypeHandle.Value, 2 ), value ); 
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
	internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(OrderService), this);

	public class OrderServiceCoCHelper
	{
		public static List<InsertOrder_Delegate> InsertOrderList = new List<InsertOrder_Delegate>();
		public static List<Type> InsertOrderTypeList = new List<Type>();
		public static List<CheckErrors_Delegate> CheckErrorsList = new List<CheckErrors_Delegate>();

		[DebuggerHidden]
		public static InsertOrderResponseModel InsertOrder(OrderService instance, InsertOrderRequestModel @params)
		{
			var _extStack = instance._extensionPipelineVersionNumberStack;
			if (_extStack != null && InsertOrderList != null && _extStack.Count != 0)
			{
				var _index = _extStack.Peek();
				if (_index < InsertOrderList.Count)
				{
					while (_index < InsertOrderTypeList.Count && !instance.GetType().Equals(InsertOrderTypeList[_index]) && !instance.GetType().IsSubclassOf(InsertOrderTypeList[_index]))
						++_index;
					if (_index >= InsertOrderList.Count)
					{
						_extStack.Pop();
						_extStack.Push(_index);
					}
					else
					{
						InsertOrder_Delegate _del = InsertOrderList[_index];
						_extStack.Pop();
						_extStack.Push(_index + 1);
						return _del(instance, @params);
					}
				}
			}
			return instance.InsertOrderPipeline(@params);
		}

		[DebuggerHidden]
		public static void CheckErrors(OrderService instance, InsertOrderResponseModel response, string field, int lineNo, bool ignore)
		{
			var _extStack = OrderService.currentPipelineInstanceVersionStack;
			if (_extStack != null && CheckErrorsList != null && _extStack.Count != 0)
			{
				var _index = _extStack.Peek();
				if (_index < CheckErrorsList.Count)
				{
					CheckErrors_Delegate _del = CheckErrorsList[_index];
					_extStack.Pop();
					_extStack.Push(_index + 1);
					_del(response, field, lineNo);
					return;
				}
			}
			OrderService.CheckErrorsPipeline(response, field, lineNo, ignore);
		}
	}

	public delegate void CheckErrors_Delegate(InsertOrderResponseModel response, string field, int lineNo);

	public delegate InsertOrderResponseModel InsertOrder_Delegate(OrderService instance, InsertOrderRequestModel @params);
}
