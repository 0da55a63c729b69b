/*
 * Runs the customer, product and order services end to end against the in-memory database, which
 * is reloaded from data.json before every test. The tests check paging and matching in the
 * lookups, which price agreement is chosen, and how an order is inserted. For orders they also
 * check field-path errors, duplicate customer references and line price tolerances. When an insert
 * fails, they check that it leaves no rows behind.
 */
using System;
using System.IO;
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Parallel test runs are disabled for the whole assembly because every test reads and replaces the
/// one static Database.
/// </summary>
public class ServiceTests
{
    public ServiceTests()
    {
        // xUnit creates a new instance for each test, so this runs before every test. Clearing
        // first makes each test start from the same loaded data, whatever earlier tests inserted.
        Database.Clear();
        Database.Load(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")));
    }

    private static LookupSearchResponseModel Customers(string term, int page, int size)
    {
        return new CustomerService().customerLookup(new LookupSearchRequestModel { SearchTermValue = term, PageValue = page, PageSizeValue = size });
    }

    [Fact]
    public void CustomerLookupPagesMatchesByName()
    {
        LookupSearchResponseModel r = Customers("contoso", 1, 2);
        Assert.Equal(3, r.__k_Total);
        // Page 1 of size 2 returns the first two of the three matches, and page 2 returns the
        // third alone. The upper-case term shows that matching ignores case.
        Assert.Equal(new[] { "DE-001", "US-002" }, r.__k_Items.Cast<CustomerLookupResponseModel>().Select(c => c.__k_Code));
        Assert.Equal("US-001", Customers("CONTOSO", 2, 2).__k_Items.Cast<CustomerLookupResponseModel>().Single().__k_Code);
    }

    [Fact]
    public void CustomerLookupMatchesAccountAndBounds()
    {
        // Part of an account number matches as well, and the result carries the customer's name as
        // its description.
        Assert.Equal("Contoso Europe", Customers("de-0", 1, 5).__k_Items.Cast<CustomerLookupResponseModel>().Single().__k_Description);
        Assert.Equal(6, Customers("", 1, 10).__k_Total);
        // A page number of 0 yields no items at all.
        Assert.Empty(Customers("", 0, 10).__k_Items);
        Assert.Equal(0, Customers("zzz", 1, 10).__k_Total);
    }

    [Fact]
    public void ProductLookupListsMastersAndDistinctProducts()
    {
        LookupSearchResponseModel r = new ProductService().ProductLookup(new LookupSearchRequestModel { SearchTermValue = "t", PageValue = 1, PageSizeValue = 5 });
        // Expects masters and distinct products in this order, with no variants in the list.
        Assert.Equal(new[] { "T-SHIRT:ProductMaster", "D0003:Product" }, r.__k_Items.Cast<ProductLookupResponseModel>().Select(p => p.__k_Code + ":" + p.__k_Type));
    }

    [Fact]
    public void VariantLookupFiltersByMaster()
    {
        LookupSearchResponseModel Variants(string master, string term) => new ProductService().ProductVariantLookup(
            new ProductVariantLookupSearchRequestModel { __k_MasterItemId = master, SearchTermValue = term, PageValue = 1, PageSizeValue = 5 });
        // Three variants belong to the master, and an item that is not a master gets none.
        Assert.Equal(3, Variants("T-SHIRT", "").__k_Total);
        Assert.Equal("T-SHIRT-BLUE-L : T-shirt blue L", Variants("T-SHIRT", "blue-l").__k_Items.Cast<ProductLookupResponseModel>().Single().__k_Description);
        Assert.Equal(0, Variants("D0001", "").__k_Total);
    }

    private static ProductPriceLookupResponseModel Price(string code, string customer, decimal qty, ProductService service = null)
    {
        return (service ?? new ProductService()).ProductPriceLookup(new ProductPriceLookupRequestModel { __k_ProductCode = code, __k_CustomerCode = customer, __k_Quantity = qty });
    }

    [Fact]
    public void PriceLookupChoosesAgreement()
    {
        // At quantity 1 this customer is expected to pay 18. At quantity 12 the price drops to 16
        // with a discount of 5.
        Assert.Equal(18m, Price("T-SHIRT", "US-001", 1).__k_ItemPrice);
        ProductPriceLookupResponseModel brk = Price("T-SHIRT", "US-001", 12);
        Assert.Equal((16m, 5m), (brk.__k_ItemPrice, brk.__k_Discount));
        Assert.Equal(19m, Price("T-SHIRT-RED-M", "US-003", 1).__k_ItemPrice);
        Assert.Equal(35m, Price("D0001", "US-003", 1).__k_ItemPrice);
        // An unknown product code gives null rather than a response with a zero price.
        Assert.Null(Price("NOPE", "US-001", 1));
        Assert.Equal(140m, Price("CHAIR", "US-002", 1).__k_ItemPrice);
        // Reusing one service instance checks that an earlier lookup leaves no state that changes
        // the price returned by the next one.
        ProductService reused = new ProductService();
        Price("T-SHIRT-RED-M", "US-003", 1, reused);
        Assert.Equal(35m, Price("D0001", "US-003", 1, reused).__k_ItemPrice);
    }

    private static ReflectionAssignmentModel F(string location, string value) { return new ReflectionAssignmentModel { __k_Location = location, __k_Value = value }; }

    /// <summary>
    /// Every order is for customer US-001 and has a delivery city. A null extra field is dropped by
    /// the Where. The upper and lower price tolerances are the same for all tests.
    /// </summary>
    private static InsertOrderResponseModel Order(string reference, ReflectionAssignmentModel extra, params ReflectionAssignmentModel[][] lines)
    {
        var request = new InsertOrderRequestModel
        {
            __k_HeaderFields = new[] { F("SalesTable.CustAccount", "US-001"), F("SalesTable.CustomerRef", reference), F("LogisticsPostalAddress.City", "San Diego"), extra }.Where(f => f != null).ToList(),
            __k_Lines = lines.Select(l => new InsertOrderLineRequestModel { __k_lineFields = l.ToList() }).ToList(),
            __k_UpperPriceAcceptanceConfig = new PriceAcceptanceConfigModel { __k_PriceAcceptanceAmount = 5, __k_PriceAcceptancePercentage = 10 },
            __k_LowerPriceAcceptanceConfig = new PriceAcceptanceConfigModel { __k_PriceAcceptanceAmount = 2, __k_PriceAcceptancePercentage = 20 },
        };
        return new OrderService().InsertOrder(request);
    }

    private static int Rows<T>() { return Database.Rows(typeof(T)).Count(); }

    [Fact]
    public void InsertOrderWritesOrderLinesAndAddress()
    {
        InsertOrderResponseModel r = Order("PO-1", null, new[] { F("SalesLine.ItemId", "D0002"), F("SalesLine.SalesQty", "2") },
            new[] { F("SalesLine.ItemId", "T-SHIRT-RED-M"), F("SalesLine.SalesQty", "12") });
        Assert.Empty(r.__k_ErrorMessages);
        // The first order in a freshly loaded database takes the first number of the sales
        // sequence.
        Assert.Equal("SO-000001", r.__k_OrderNumber);
        SalesLine[] lines = Database.Rows(typeof(SalesLine)).Cast<SalesLine>().ToArray();
        // Prices come back in insertion order: 380 for D0002 at quantity 2, then the
        // quantity-break price of 16 for the variant at quantity 12.
        Assert.Equal(new[] { 380m, 16m }, lines.Select(l => l.SalesPrice));
        Assert.Equal("V-RED-M", lines[1].InventDimId);
        Assert.NotEqual(0, Database.Rows(typeof(SalesTable)).Cast<SalesTable>().Single().DeliveryPostalAddress);
    }

    [Fact]
    public void InsertOrderRefusesDuplicateReferenceAndLeavesNoRows()
    {
        Order("PO-1", null, new[] { F("SalesLine.ItemId", "D0002"), F("SalesLine.SalesQty", "1") });
        InsertOrderResponseModel r = Order("PO-1", null, new[] { F("SalesLine.ItemId", "D0002"), F("SalesLine.SalesQty", "1") });
        Assert.Equal("SalesTable.CustomerRef|Unable to enter order, Customer(US-001) has duplicate order reference(PO-1).", r.__k_ErrorMessages.Single());
        // Only the first order's header, line and address remain, because the refused second order
        // adds none.
        Assert.Equal((1, 1, 1), (Rows<SalesTable>(), Rows<SalesLine>(), Rows<LogisticsPostalAddress>()));
    }

    [Theory]
    [InlineData("Foo", "GenericHeaderError|Incorrect reflection path(Foo).")]
    [InlineData("NoTable.X", "GenericHeaderError|Incorrect reflection path for table(NoTable).")]
    [InlineData("SalesTable.NoField", "GenericHeaderError|Incorrect reflection path for field(NoField) on table(SalesTable).")]
    [InlineData("SalesTable.ShippingDateRequested", "SalesTable.ShippingDateRequested|Unable to parse date value of (31/02/2026).")]
    public void InsertOrderReportsReflectionPathErrors(string location, string message)
    {
        // Every case receives the same value, an impossible calendar date, which fails only when
        // it is parsed as a date. The other cases fail on their paths before any parsing.
        InsertOrderResponseModel r = Order("PO-2", F(location, "31/02/2026"), new[] { F("SalesLine.ItemId", "D0002"), F("SalesLine.SalesQty", "1") });
        Assert.Equal(message, r.__k_ErrorMessages.Single());
        // A header error leaves neither a header nor a line behind.
        Assert.Equal((0, 0), (Rows<SalesTable>(), Rows<SalesLine>()));
    }

    [Theory]
    [InlineData("T-SHIRT", "15", null)]
    [InlineData("T-SHIRT", "18", null)]
    [InlineData("T-SHIRT", "10", "SalesLine.SalesPrice|1|Price(10) does not match ERP Price(16).")]
    [InlineData("T-SHIRT", "19", "SalesLine.SalesPrice|1|Price(19) does not match ERP Price(16).")]
    [InlineData("D0001", "31", "SalesLine.SalesPrice|1|ProductCode(D0001) does not allow price override.")]
    [InlineData("XYZ", "1", "SalesLine.ItemId|1|ProductCode(XYZ) not found.")]
    public void InsertOrderChecksLinePrice(string item, string price, string error)
    {
        // At quantity 12 the ERP price is 16. Prices of 15 and 18 are expected to pass and 10 and
        // 19 to be refused; D0001 refuses any override, and an unknown item fails on its code.
        InsertOrderResponseModel r = Order("PO-3", null, new[] { F("SalesLine.ItemId", item), F("SalesLine.SalesQty", "12"), F("SalesLine.SalesPrice", price) });
        Assert.Equal(error, r.__k_ErrorMessages.SingleOrDefault());
        // A line is stored only when no error is reported.
        Assert.Equal(error == null ? 1 : 0, Rows<SalesLine>());
    }
}
