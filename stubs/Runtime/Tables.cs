// Stand-in for the host: the standard tables that the services read and write, with the fields
// and table methods that the files call, over the in-memory database of Database.cs.
using System;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    public enum NoYes { No, Yes }
    public enum EcoResProductSubtype { Product, ProductMaster, ProductVariant }
    public enum ModuleInventPurchSales { Invent, Purch, Sales }
    public enum PriceDiscPartyCodeType { Table, GroupId, All }
    public enum SalesDeliveryDateControlType { None, SalesLeadTime, Transport }
    public enum InventItemOrderSetupType { Invent, Purch, Sales }

    public class CustTable : Common
    {
        public static readonly int __k_AccountNum_ID = Dict.Id("AccountNum");
        public static readonly int __k_Party_ID = Dict.Id("Party");
        public string AccountNum { get; set; }
        public long Party { get; set; }
        public string Currency { get; set; }

        public static CustTable find(string accountNum) { return FindFirst<CustTable>(c => PredefinedFunctions.Same(c.AccountNum, accountNum)); }
    }

    public class DirPartyTable : Common
    {
        public static readonly int __k_Name_ID = Dict.Id("Name");
        public string Name { get; set; }
    }

    public class EcoResProduct : Common
    {
        public static readonly int __k_DisplayProductNumber_ID = Dict.Id("DisplayProductNumber");
        public static readonly int __k_SearchName_ID = Dict.Id("SearchName");
        public static readonly int __k_InstanceRelationType_ID = Dict.Id("InstanceRelationType");
        public string DisplayProductNumber { get; set; }
        public string SearchName { get; set; }
        /// <summary>The product's name, as its translation would give it.</summary>
        public string Name { get; set; }
        /// <summary>The id of the table that the record is stored in.</summary>
        public int InstanceRelationType { get; set; }

        public static EcoResProduct find(long recId) { return FindFirst<EcoResProduct>(p => p.RecId == recId); }
        public static EcoResProduct findByProductNumber(string number) { return FindFirst<EcoResProduct>(p => PredefinedFunctions.Same(p.DisplayProductNumber, number)); }

        public virtual EcoResProductSubtype productSubtype() { return ((EcoResProduct)GetConcreteTable()).Subtype; }
        protected virtual EcoResProductSubtype Subtype => EcoResProductSubtype.Product;
        /// <summary>
        /// In this stub this returns the stored Name field. The application's displayProductName
        /// reads the product's translation in the user's language.
        /// </summary>
        public string displayProductName() { return Name; }
    }

    public class EcoResProductMaster : EcoResProduct
    {
        public static readonly int __k_EcoResProductMasterId = Dict.Id("EcoResProductMaster");
        protected override EcoResProductSubtype Subtype => EcoResProductSubtype.ProductMaster;
    }

    public class EcoResDistinctProduct : EcoResProduct
    {
        public static readonly int __k_EcoResDistinctProductId = Dict.Id("EcoResDistinctProduct");
    }

    public class EcoResDistinctProductVariant : EcoResDistinctProduct
    {
        public static readonly int __k_ProductMaster_ID = Dict.Id("ProductMaster");
        public long ProductMaster { get; set; }
        protected override EcoResProductSubtype Subtype => EcoResProductSubtype.ProductVariant;
    }

    public class InventTable : Common
    {
        public static readonly int __k_ItemId_ID = Dict.Id("ItemId");
        public static readonly int __k_NameAlias_ID = Dict.Id("NameAlias");
        public static readonly int __k_Product_ID = Dict.Id("Product");
        public string ItemId { get; set; }
        public string NameAlias { get; set; }
        public long Product { get; set; }
        public string StandardConfigId { get; set; }

        public static InventTable find(string itemId) { return FindFirst<InventTable>(i => PredefinedFunctions.Same(i.ItemId, itemId)); }
        public static InventTable findByProduct(long product) { return FindFirst<InventTable>(i => i.Product == product); }

        public void initFromEcoResProduct(EcoResProduct product) { NameAlias = product.SearchName; }

        public InventTableModule Module(ModuleInventPurchSales type) { return FindFirst<InventTableModule>(m => PredefinedFunctions.Same(m.ItemId, ItemId) && m.ModuleType == type); }

        public string inventUnitId() { return Module(ModuleInventPurchSales.Invent).UnitId; }

        /// <summary>The order setup of the item for the dimension given, else its default setup.</summary>
        public InventItemInventSetup inventItemOrderSetupMap(InventItemOrderSetupType type, string inventDimId = "")
        {
            InventItemInventSetup setup = FindFirst<InventItemInventSetup>(s => PredefinedFunctions.Same(s.ItemId, ItemId) && PredefinedFunctions.Same(s.InventDimId, inventDimId));
            return setup.RecId != 0 ? setup : FindFirst<InventItemInventSetup>(s => PredefinedFunctions.Same(s.ItemId, ItemId) && s.InventDimId == "");
        }

        /// <summary>
        /// Price, price unit and discount of the sales price agreement for the item: the customer's
        /// own rows before the all-customers rows, the largest from-quantity not above the quantity;
        /// with no row, the sales price of the item's module.
        /// </summary>
        public object[] salesPriceAgreement(Date date, InventDim dim, decimal qty, string unit, string custAccount, string currency)
        {
            // In this stub the date, dimension and currency arguments are ignored, and agreement
            // rows carry no validity dates. The application's price search also filters agreements
            // by date and currency.
            PriceDiscTable row = Database.Rows(typeof(PriceDiscTable)).Cast<PriceDiscTable>()
                .Where(p => PredefinedFunctions.Same(p.ItemRelation, ItemId) && p.QuantityAmountFrom <= qty
                    && (string.IsNullOrEmpty(p.UnitId) || PredefinedFunctions.Same(p.UnitId, unit))
                    && (p.AccountCode == PriceDiscPartyCodeType.All || (p.AccountCode == PriceDiscPartyCodeType.Table && PredefinedFunctions.Same(p.AccountRelation, custAccount))))
                .OrderBy(p => p.AccountCode == PriceDiscPartyCodeType.Table ? 0 : 1).ThenByDescending(p => p.QuantityAmountFrom)
                .FirstOrDefault();
            if (row == null) return new object[] { Module(ModuleInventPurchSales.Sales).Price, 1m, 0m };
            return new object[] { row.Amount, row.PriceUnit == 0 ? 1m : row.PriceUnit, row.Percent1 };
        }
    }

    /// <summary>The item's inventory order setup: default site and warehouse.</summary>
    public class InventItemInventSetup : Common
    {
        public string ItemId { get; set; }
        public string InventDimId { get; set; }
        public string InventSiteId { get; set; }
        public string InventLocationId { get; set; }

        public Common GetMapTable() { return this; }
        public string inventSiteId(string current, InventTable item) { return InventSiteId != "" ? InventSiteId : current; }
        public string inventLocationId(string current, InventTable item, string site) { return InventLocationId != "" ? InventLocationId : current; }
    }

    public class InventTableModule : Common
    {
        public static readonly int __k_ItemId_ID = Dict.Id("ItemId");
        public static readonly int __k_UnitId_ID = Dict.Id("UnitId");
        public static readonly int __k_ModuleType_ID = Dict.Id("ModuleType");
        public string ItemId { get; set; }
        public ModuleInventPurchSales ModuleType { get; set; }
        public string UnitId { get; set; }
        public decimal Price { get; set; }
    }

    /// <summary>A sales price agreement row.</summary>
    public class PriceDiscTable : Common
    {
        public string ItemRelation { get; set; }
        public PriceDiscPartyCodeType AccountCode { get; set; }
        public string AccountRelation { get; set; }
        public string UnitId { get; set; }
        public decimal QuantityAmountFrom { get; set; }
        public decimal Amount { get; set; }
        public decimal PriceUnit { get; set; }
        public decimal Percent1 { get; set; }
    }

    public class InventDim : Common
    {
        public string inventDimId { get; set; }
        public string InventSiteId { get; set; }
        public string InventLocationId { get; set; }
        public string configId { get; set; }
        public string InventColorId { get; set; }
        public string InventSizeId { get; set; }

        public static InventDim find(string inventDimId) { return FindFirst<InventDim>(d => PredefinedFunctions.Same(d.inventDimId, inventDimId)); }

        /// <summary>The stored dimension with the same values, inserted with a new id when there is none.</summary>
        public static InventDim findOrCreate(InventDim dim)
        {
            // In this stub only these five dimension fields are compared, and new ids are numbered
            // from the row count. The application compares every dimension field and takes new ids
            // from a number sequence.
            bool Same(InventDim d) => PredefinedFunctions.Same(d.InventSiteId, dim.InventSiteId) && PredefinedFunctions.Same(d.InventLocationId, dim.InventLocationId)
                && PredefinedFunctions.Same(d.configId, dim.configId) && PredefinedFunctions.Same(d.InventColorId, dim.InventColorId) && PredefinedFunctions.Same(d.InventSizeId, dim.InventSizeId);
            InventDim found = FindFirst<InventDim>(Same);
            if (found.RecId != 0) return found;
            InventDim created = (InventDim)dim.Copy();
            created.inventDimId = "DIM" + (Database.Rows(typeof(InventDim)).Count() + 1).ToString("D5");
            created.insert();
            return created;
        }
    }

    public class InventDimCombination : Common
    {
        public static readonly int __k_DistinctProductVariant_ID = Dict.Id("DistinctProductVariant");
        public string ItemId { get; set; }
        public long DistinctProductVariant { get; set; }
        public string InventDimId { get; set; }
        public string RetailVariantId { get; set; }

        public static InventDimCombination findByDistinctProductVariant(long variant) { return FindFirst<InventDimCombination>(c => c.DistinctProductVariant == variant); }
    }

    public class InventModelGroupItem : Common
    {
        public string ItemId { get; set; }
        public string ItemDataAreaId { get; set; }
        public string ModelGroupId { get; set; }

        public static InventModelGroupItem findByItemIdLegalEntity(string itemId, string dataAreaId)
        {
            return FindFirst<InventModelGroupItem>(m => PredefinedFunctions.Same(m.ItemId, itemId) && PredefinedFunctions.Same(m.ItemDataAreaId, dataAreaId));
        }
    }

    public class MCRInventTable : Common
    {
        public static readonly int __k_InventTable_ID = Dict.Id("InventTable");
        public static readonly int __k_AllowPriceAdjust_ID = Dict.Id("AllowPriceAdjust");
        public long InventTable { get; set; }
        public NoYes AllowPriceAdjust { get; set; }
    }

    public class SalesTable : Common
    {
        public static readonly int __k_CustAccount_ID = Dict.Id("CustAccount");
        public static readonly int __k_CustomerRef_ID = Dict.Id("CustomerRef");
        public string SalesId { get; set; }
        public string CustAccount { get; set; }
        public string InvoiceAccount { get; set; }
        public string SalesName { get; set; }
        public string CurrencyCode { get; set; }
        public string CustomerRef { get; set; }
        public Date ReceiptDateRequested { get; set; }
        public Date ShippingDateRequested { get; set; }
        public SalesDeliveryDateControlType DeliveryDateControlType { get; set; }
        public long DeliveryPostalAddress { get; set; }

        public void initFromCustTable()
        {
            CustTable cust = CustTable.find(CustAccount);
            InvoiceAccount = cust.AccountNum;
            CurrencyCode = cust.Currency;
            SalesName = FindFirst<DirPartyTable>(p => p.RecId == cust.Party).Name;
        }

        public bool validateWrite()
        {
            // In this stub this only checks that the customer exists. The application's
            // validateWrite runs many more field checks.
            if (CustTable.find(CustAccount).RecId == 0) return Global.checkFailed(PredefinedFunctions.strfmt("Customer account %1 does not exist.", new object[] { CustAccount }));
            return true;
        }

        /// <summary>Delivers the order to the postal address of the location.</summary>
        public void setLocation(long location) { DeliveryPostalAddress = FindFirst<LogisticsPostalAddress>(a => a.Location == location).RecId; }
    }

    public class SalesLine : Common
    {
        public string SalesId { get; set; }
        public decimal LineNum { get; set; }
        public string ItemId { get; set; }
        public string Name { get; set; }
        public string CustAccount { get; set; }
        public string CurrencyCode { get; set; }
        public decimal SalesQty { get; set; }
        public string SalesUnit { get; set; }
        public decimal SalesPrice { get; set; }
        public decimal LineAmount { get; set; }
        public long SalesCategory { get; set; }
        public string InventDimId { get; set; }
        public string RetailVariantId { get; set; }

        public void initFromSalesTable(SalesTable salesTable, bool ignoreInventDim)
        {
            // In this stub only the order id, customer and currency are copied, and
            // ignoreInventDim has no effect. The application's method copies many more header
            // fields to the line.
            SalesId = salesTable.SalesId;
            CustAccount = salesTable.CustAccount;
            CurrencyCode = salesTable.CurrencyCode;
        }

        public InventTable inventTable() { return InventTable.find(ItemId); }

        /// <summary>False, with the reason in the infolog, when the item doesn't exist; else takes the item's default site and warehouse.</summary>
        public bool checkInitFromInventTable(InventTable item)
        {
            if (item.RecId == 0) return Global.checkFailed(PredefinedFunctions.strfmt("Item %1 does not exist.", new object[] { ItemId }));
            InventDim dim = new InventDim();
            dim.InventSiteId = CastHelper.ObjectToString(item.inventItemOrderSetupMap(InventItemOrderSetupType.Invent).inventSiteId("", item));
            dim.InventLocationId = item.inventItemOrderSetupMap(InventItemOrderSetupType.Invent, InventDim.findOrCreate(dim).inventDimId).inventLocationId("", item, dim.InventSiteId);
            InventDimId = InventDim.findOrCreate(dim).inventDimId;
            return true;
        }

        public void initFromProductDimensions(InventDim dim) { InventDimId = dim.inventDimId; }

        public void initRetailVariantId(InventDim dim)
        {
            RetailVariantId = FindFirst<InventDimCombination>(c => PredefinedFunctions.Same(c.ItemId, ItemId) && PredefinedFunctions.Same(c.InventDimId, dim.inventDimId)).RetailVariantId;
        }

        /// <summary>Takes the sales unit, the price of the agreement and the name from the item.</summary>
        public void initFromItemOrCategory(string itemId, long category, string name)
        {
            InventTable item = InventTable.find(itemId);
            SalesUnit = item.Module(ModuleInventPurchSales.Sales).UnitId;
            SalesPrice = CastHelper.ObjectToReal(PredefinedFunctions.qpeek(item.salesPriceAgreement(default, InventDim.find(InventDimId), SalesQty, SalesUnit, CustAccount, CurrencyCode), 1));
            Name = name != "" ? name : EcoResProduct.find(item.Product).Name;
        }

        public bool validateWrite()
        {
            if (InventTable.find(ItemId).RecId == 0) return Global.checkFailed(PredefinedFunctions.strfmt("Item %1 does not exist.", new object[] { ItemId }));
            return true;
        }

        /// <summary>Numbers the line after the order's last line and inserts it.</summary>
        public bool createLine(bool validation, bool initFromSalesTable, bool initFromInventTable, bool calcInventQty, bool searchMarkup, bool searchPrice)
        {
            // In this stub every flag argument is ignored, so no validation, header or item
            // defaults, or price search happen here. The application's createLine uses these flags
            // to run those steps before it inserts.
            LineNum = Database.Rows(typeof(SalesLine)).Cast<SalesLine>().Where(l => l.SalesId == SalesId).Select(l => l.LineNum).DefaultIfEmpty(0m).Max() + 1;
            LineAmount = SalesQty * SalesPrice;
            insert();
            return true;
        }
    }

    public class SalesFormLetter : XppObjectBase { }

    public class LogisticsLocation : Common
    {
        public string Description { get; set; }
        public NoYes IsPostalAddress { get; set; }

        public bool Validatewrite() { return true; }
    }

    public class LogisticsPostalAddress : Common
    {
        public long Location { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string ZipCode { get; set; }
        public string State { get; set; }
        public string CountryRegionId { get; set; }
        public string Address { get; set; }

        public void formatAddress()
        {
            Address = string.Join("\n", new[] { Street, (ZipCode + " " + City + " " + State).Trim(), CountryRegionId }.Where(s => s != ""));
        }

        public bool validateWrite() { return true; }
    }

    /// <summary>The number sequences and the company's ledger.</summary>
    public class NumberSequenceTable : Common
    {
        public string NumberSequence { get; set; }
        public string Format { get; set; }
        public long NextNum { get; set; }
    }

    public class CompanyInfo : Common
    {
        public string DataArea { get; set; }
        public string Name { get; set; }

        /// <summary>The RecId of the legal entity of the current company.</summary>
        public static long current() { return FindFirst<CompanyInfo>(c => PredefinedFunctions.Same(c.DataArea, Database.Company)).RecId; }
    }

    public class Ledger : Common
    {
        public long PrimaryForLegalEntity { get; set; }
        public string AccountingCurrency { get; set; }

        public static Ledger findByLegalEntity(long legalEntity) { return FindFirst<Ledger>(l => l.PrimaryForLegalEntity == legalEntity); }
    }

    public class SalesParameters : Common
    {
        public string NumRefSalesId { get; set; }
        public static string numRefSalesId() { return FindFirst<SalesParameters>(p => true).NumRefSalesId; }
    }
}
