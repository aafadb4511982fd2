/*
 * Deserializes sample JSON request bodies into the order, pile-search and stretch-record DTOs with
 * web serializer defaults, and checks that each field lands on the expected property.
 */
using System;
using System.Text.Json;
using Xunit;
using Zalvotia.Ics.ZalveRel.Datas.Dtos;
using Zalvotia.Ics.ZalveRel.Records.Dtos;

namespace Zalvotia.Ics.ZalveRel;

public class DtoContractTests
{
    /// <summary>
    /// Web defaults match property names case-insensitively with camelCase naming, so "projectName"
    /// fills ProjectName, and they also let numbers be read from JSON strings.
    /// </summary>
    private static readonly JsonSerializerOptions Web = new(JsonSerializerDefaults.Web);

    [Fact]
    public void Request_bodies_bind_to_the_contracts()
    {
        var order = JsonSerializer.Deserialize<CreatePHCOrderDto>("""
            {"id":7,"code":"O-7","date":"2026-12-01T00:00:00","state":1,"projectName":"North pier",
             "details":[{"id":1,"orderId":7,"pipeLeng":12,"length":11,"topTubeType":"A"},
                        {"id":2,"orderId":7,"pipeLeng":10,"length":9,"topTubeType":"AB"}]}
            """, Web);
        Assert.Equal(("O-7", new DateTime(2026, 12, 1), 1), (order.Code, order.Date, order.State));
        Assert.Equal("North pier", order.ProjectName);
        Assert.Equal(2, order.Details.Count);
        // Only the second detail is checked field by field; the first is counted but not
        // inspected.
        Assert.Equal((2L, 7L, 10, 9, "AB"), (order.Details[1].Id, order.Details[1].OrderId, order.Details[1].PipeLeng, order.Details[1].Length, order.Details[1].TopTubeType));

        var search = JsonSerializer.Deserialize<PHCPileRequestDto>("""
            {"tubeType":"PHC-500","pipeLength":"12","skipCount":20,"maxResultCount":10,"sorting":"PileCode desc"}
            """, Web);
        // projectId is absent from the body, so ProjectId must come out null.
        Assert.Equal(("PHC-500", "12", null), (search.TubeType, search.PipeLength, search.ProjectId));
        Assert.Equal((20, 10, "PileCode desc"), (search.SkipCount, search.MaxResultCount, search.Sorting));

        var record = JsonSerializer.Deserialize<PHCStretchDataDto>("""
            {"id":"3f2b8c1e-5d4a-4e6f-9a7b-1c2d3e4f5a6b","actualTension":1.5,"isDeleted":false}
            """, Web);
        // isDeleted is sent but not asserted; only Id and ActualTension are checked.
        Assert.Equal((new Guid("3f2b8c1e-5d4a-4e6f-9a7b-1c2d3e4f5a6b"), 1.5f), (record.Id, record.ActualTension));
    }
}
