/*
 * Runs the whole API in one test. Clients are created, renamed, paged, given settings and deleted
 * over HTTP. Records and alarms are then written through the context and read back through each
 * record endpoint. Each run uses a fresh temporary SQLite file. Later assertions depend on earlier
 * steps, so the order of calls matters.
 */
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using Zalvotia.Ics.BridgeEM.Records.Dtos;
namespace Zalvotia.Ics.BridgeEM.Tests;
public class BridgeEMApiTests
{
    [Fact]
    public async Task ClientAndRecordJobs()
    {
        // Overrides the Default connection string so Program's EnsureCreated builds the schema in
        // a new temporary file.
        var factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder => builder.UseSetting("ConnectionStrings:Default", "Data Source=" + Path.GetTempFileName()));
        // Sends as POST when there is a body and as GET when there is none. Any non-success status
        // throws, which the update-after-delete check relies on.
        async Task<string> SendAsync(string url, string json = null, string method = null) =>
            await (await factory.CreateClient().SendAsync(new(new(method ?? (json == null ? "GET" : "POST")), "/api/ics/bridge-em/" + url) { Content = new StringContent(json ?? "", null, "application/json") })).EnsureSuccessStatusCode().Content.ReadAsStringAsync();
        var other = await SendAsync("clients/client", """{"name":"c"}""");
        // Takes the 36-character Guid just before the closing quote and brace, since id is the
        // last property in the JSON.
        var id = (await SendAsync("clients/client", """{"name":"b"}"""))[^38..^2];
        var url = "clients/client/" + id;
        await SendAsync(url, """{"name":"a"}""", "PUT");
        Assert.Contains("\"a\"", await SendAsync(url));
        // After the rename the clients are "c" and "a". Name descending with one item per page
        // returns "c", while the total still counts both.
        Assert.Equal($$"""{"totalCount":2,"items":[{{other}}]}""", await SendAsync("clients/client?Sorting=Name desc&MaxResultCount=1"));
        var setting = $$"""{"maxVoltage":3.5,"maxTemperature":70,"id":"{{id}}"}""";
        // The setting POST must echo its body exactly, so property order and number format must
        // match the DTO's serialization.
        Assert.Equal(setting, await SendAsync("clients/client/setting", setting));
        Assert.Equal(setting, await SendAsync("clients/client/setting/" + id));
        await SendAsync(url, null, "DELETE");
        Assert.Equal($$"""{"items":[{{other}}]}""", await SendAsync("clients/client/all"));
        // Updating the deleted client fails because SingleAsync throws when no row matches.
        await Assert.ThrowsAnyAsync<Exception>(() => SendAsync(url, "{}", "PUT"));
        var clientId = Guid.NewGuid();
        var dbContext = factory.Services.CreateScope().ServiceProvider.GetRequiredService<BridgeEMDbContext>();
        var first = Record(clientId, 8, 10);
        // Times are hours after the Unix epoch. The ranges 8 to 10 and 12 to 13 fall on
        // 1970-01-01, 32 to 33.5 falls on 1970-01-02, and the empty-Guid record belongs to no
        // tested client.
        dbContext.Records.AddRange(first, Record(clientId, 32, 33.5), Record(clientId, 12, 13), Record(default, 56, 57));
        var alarm = new BridgeEMAlarmRecordDto { ClientId = clientId, AlarmType = "Over", Time = first.EndTime };
        // Two alarms belong to the client and one has an empty client id, so the per-client "Over"
        // count is 2.
        dbContext.AlarmRecords.AddRange(alarm, new() { ClientId = clientId, AlarmType = "Over" }, new() { AlarmType = "Over" });
        await dbContext.SaveChangesAsync();
        var query = "?ClientId=" + clientId;
        Assert.Contains($"{first.Id}", await SendAsync("records/record/" + first.Id));
        // The default sort is StartTime descending, so the first item is the 1970-01-02 record.
        Assert.Matches("""^{"totalCount":3,"items":\[{[^}]+1970-01-02""", await SendAsync("records/record" + query));
        Assert.StartsWith("""{"items":[{"startTime":"1970-01-01T08""", await SendAsync("records/record/min-list" + query));
        Assert.Contains("1970-01-02T08", await SendAsync("records/record/current" + query));
        Assert.Contains("""Over","value":2""", await SendAsync("records/record/alarm-type-list" + query));
        Assert.Contains("""1970-01-01","value":3},{"name":"1970-01-02","value":1.5}""", await SendAsync("records/record/work-time-list" + query));
        Assert.Contains($"{alarm.Id}", await SendAsync("records/alarm-record/" + alarm.Id));
        Assert.Matches("""^{"totalCount":2,"items":\[{[^}]+1970""", await SendAsync("records/alarm-record" + query));
    }
    /// <summary>
    /// Builds an unsaved record whose Id stays empty until EF Core generates the Guid key when it
    /// is added.
    /// </summary>
    static BridgeEMRecordDto Record(Guid clientId, double start, double end) => new() { ClientId = clientId, StartTime = DateTime.UnixEpoch.AddHours(start), EndTime = DateTime.UnixEpoch.AddHours(end) };
}
