/*
 * Checks that the Models reply classes deserialize with System.Text.Json defaults. Each test
 * parses a literal JSON reply and asserts the base error fields and the nested user, PNR, order
 * and payment payloads, with absent members left null. The JSON keys spell the property names
 * exactly, lowercase ones included, because default options match names case-sensitively. One test
 * also serializes a reply back to check the written names and decimal text.
 */
using System.Text.Json;
using Models;
using Xunit;

public class ReplyTests
{
    // Error fields, login and the user profile.

    [Fact]
    public void ErrorReplyCarriesBaseFieldsAndNoOrders()
    {
        // Only the base fields are given, so the order detail reply's OrderResponse must stay null
        // rather than become an empty collection.
        var reply = JsonSerializer.Deserialize<ApiOrderDetailResponse>(
            """{"IsError":true,"ErrorCode":3,"Message":"no such order"}""");

        Assert.True(reply.IsError);
        Assert.Equal(3, reply.ErrorCode);
        Assert.Equal("no such order", reply.Message);
        Assert.Null(reply.OrderResponse);
    }

    [Fact]
    public void LoginReplyCarriesUidAndToken()
    {
        var reply = JsonSerializer.Deserialize<ApiUserResponse>(
            """{"IsError":false,"UserResponse":{"UID":42,"Token":"t-0042"}}""");

        Assert.False(reply.IsError);
        Assert.Equal(42, reply.UserResponse.UID);
        Assert.Equal("t-0042", reply.UserResponse.Token);
    }

    [Fact]
    public void CombinedReplyHoldsUserAndPnrsSideBySide()
    {
        // One reply type carries the user and a list of PNR objects beside the base fields. Each
        // PNR entry gives only Pnr and Status, so its other members keep their defaults.
        var reply = JsonSerializer.Deserialize<ApiResponse>(
            """
            {"IsError":false,"ErrorCode":0,"Message":"ok",
             "UserResponse":{"UID":7,"Token":"abc"},
             "PnrResponse":[{"Pnr":"AAA111","Status":1},{"Pnr":"BBB222","Status":2}]}
            """);

        Assert.Equal("ok", reply.Message);
        Assert.Equal("abc", reply.UserResponse.Token);
        // ConvertAll projects the list to its Pnr strings, so the assertion also fixes their
        // order, with AAA111 first.
        Assert.Equal(new[] { "AAA111", "BBB222" }, reply.PnrResponse.ConvertAll(p => p.Pnr));
        Assert.Equal(2, reply.PnrResponse[1].Status);

        // This reply omits UserResponse, which must then come back null and must not throw.
        var noUser = JsonSerializer.Deserialize<ApiResponse>(
            """{"IsError":true,"ErrorCode":5,"Message":"denied"}""");
        Assert.True(noUser.IsError);
        Assert.Equal(5, noUser.ErrorCode);
        Assert.Null(noUser.UserResponse);
    }

    [Fact]
    public void UserProfileReadsAllFields()
    {
        var user = JsonSerializer.Deserialize<UserModel>(
            """{"UID":9,"UEmail":"a@example.com","ShortCompany":"ACME","AgreementType":"B2B"}""");

        Assert.Equal(9, user.UID);
        Assert.Equal("a@example.com", user.UEmail);
        Assert.Equal("ACME", user.ShortCompany);
        Assert.Equal("B2B", user.AgreementType);
    }

    // PNRs.

    [Fact]
    public void PnrListHoldsPlainStrings()
    {
        // Here PnrResponse is a list of plain strings, unlike the PNR objects in the other
        // replies. The same key maps to a different shape in each reply type.
        var reply = JsonSerializer.Deserialize<ApiPnrRespnse>(
            """{"IsError":false,"PnrResponse":["AAA111","BBB222","CCC333"]}""");

        Assert.Equal(new[] { "AAA111", "BBB222", "CCC333" }, reply.PnrResponse);
    }

    [Fact]
    public void PnrDetailCarriesSegmentsPassengersAndPrices()
    {
        var reply = JsonSerializer.Deserialize<ApiPnrDetailResponse>(
            """
            {"IsError":false,"PnrResponse":[{"Pnr":"HX2K9P","Status":1,"StatusDescription":"Booked",
              "Segment":[
                {"sharecode":false,"airline":"CA","flightnumber":"1501","bunk":"Y","date":"2026-12-20","time":"08:30","leave":"PEK","arrival":"SHA"},
                {"sharecode":true,"airline":"MU","flightnumber":"5102","bunk":"Y","date":"2026-12-24","time":"18:05","leave":"SHA","arrival":"PEK"}],
              "Passenger":[
                {"name":"ZHANG/SAN","saleprice":{"description":"adult","subfare":1000.00,"basediscount":50.00,"subprice":950.00}},
                {"name":"LI/SI","saleprice":{"description":"adult","subfare":1000.00,"basediscount":50.00,"subprice":950.00}}],
              "SubTotal":1900.00,"NeedAuth":["ZHANG/SAN"]}]}
            """);

        var pnr = Assert.Single(reply.PnrResponse);
        Assert.Equal("Booked", pnr.StatusDescription);
        // sharecode is a JSON boolean, false on the first segment and true on the second.
        Assert.False(pnr.Segment[0].sharecode);
        Assert.True(pnr.Segment[1].sharecode);
        Assert.Equal("5102", pnr.Segment[1].flightnumber);
        Assert.Equal("18:05", pnr.Segment[1].time);
        Assert.Equal(new[] { "ZHANG/SAN", "LI/SI" }, System.Array.ConvertAll(pnr.Passenger, p => p.name));
        // In the sample, subprice 950.00 equals subfare 1000.00 less basediscount 50.00, and
        // SubTotal 1900.00 equals two such prices. The test only reads each value back as given
        // and checks no sum.
        var price = pnr.Passenger[1].saleprice;
        Assert.Equal(1000.00m, price.subfare);
        Assert.Equal(50.00m, price.basediscount);
        // Decimal equality ignores scale, since 950.00m equals 950m. Comparing the invariant
        // string proves the two decimal places survive.
        Assert.Equal("950.00", price.subprice.ToString(System.Globalization.CultureInfo.InvariantCulture));
        Assert.Equal(1900.00m, pnr.SubTotal);
        Assert.Equal(new[] { "ZHANG/SAN" }, pnr.NeedAuth);
    }

    // Orders and payments.

    [Fact]
    public void OrderDetailKeepsPaymentAndWritesLowercaseTicketNames()
    {
        // The second order has Payment 0 and an empty TicketList, which must come back as an empty
        // collection, not null.
        var json = """
            {"IsError":false,"OrderResponse":[
              {"Pnr":"AAA111","Order_Id":"O1","Payment":1,"PaymentSerialNumber":"PS-1","PaymentAmount":1234.56,
               "TicketList":[{"billno":"B1","passenger":"ZHANG/SAN","ticketid":"999-1"},
                             {"billno":"B2","passenger":"LI/SI","ticketid":"999-2"}]},
              {"Pnr":"BBB222","Order_Id":"O2","Payment":0,"TicketList":[]}]}
            """;
        var reply = JsonSerializer.Deserialize<ApiOrderDetailResponse>(json);

        var paid = reply.OrderResponse[0];
        Assert.Equal(1, paid.Payment);
        Assert.Equal("PS-1", paid.PaymentSerialNumber);
        Assert.Equal(1234.56m, paid.PaymentAmount);
        Assert.Equal("999-2", paid.TicketList[1].ticketid);
        Assert.Equal(0, reply.OrderResponse[1].Payment);
        Assert.Empty(reply.OrderResponse[1].TicketList);

        // Default serialization writes property names unchanged and adds no spaces, which both
        // Contains strings depend on. So the lowercase ticket keys and 1234.56 appear verbatim.
        var written = JsonSerializer.Serialize(reply);
        Assert.Contains("\"PaymentAmount\":1234.56", written);
        Assert.Contains("{\"billno\":\"B1\",\"passenger\":\"ZHANG/SAN\",\"ticketid\":\"999-1\"}", written);
    }

    [Fact]
    public void AlrefenResultMatchesPaymentSerialNumber()
    {
        // The payment reply and the result reply arrive separately, and the test links them only
        // through equal PaySerialNumber strings.
        var pay = JsonSerializer.Deserialize<ApiAlrefenPayResponse>(
            """{"IsError":false,"AlrefenPayResponse":{"ShortCompany":"ACME","Amount":300.10,"Status":1,"Description":"paid","PaySerialNumber":"AL-77"}}""");
        var result = JsonSerializer.Deserialize<ApiAlrefenPayResultResponse>(
            """{"IsError":false,"PaySerialNumber":"AL-77"}""");

        Assert.Equal(300.10m, pay.AlrefenPayResponse.Amount);
        Assert.Equal(1, pay.AlrefenPayResponse.Status);
        Assert.Equal(pay.AlrefenPayResponse.PaySerialNumber, result.PaySerialNumber);
    }

    [Fact]
    public void CreditPaymentKeepsAmountExactly()
    {
        var reply = JsonSerializer.Deserialize<ApiCreditPayResponse>(
            """{"IsError":false,"CreditPayResponse":{"ShortCompany":"ACME","Amount":880.50,"Status":2,"Description":"credit","PaySerialNumber":"CR-5"}}""");

        var pay = reply.CreditPayResponse;
        Assert.False(reply.IsError);
        Assert.Equal("ACME", pay.ShortCompany);
        // Invariant culture keeps the decimal point a dot on any machine culture, and the string
        // check proves the trailing zero of 880.50 is kept.
        Assert.Equal("880.50", pay.Amount.ToString(System.Globalization.CultureInfo.InvariantCulture));
        Assert.Equal(2, pay.Status);
        Assert.Equal("credit", pay.Description);
        Assert.Equal("CR-5", pay.PaySerialNumber);
    }
}
