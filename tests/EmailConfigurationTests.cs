/*
 * Checks that EmailConfiguration.ToJson writes assigned properties, including the sender list, and
 * omits unassigned ones.
 */
using System;
using System.Net.Mail;
using Dotnet.ApplicationSupport;
using Newtonsoft.Json.Linq;
using Xunit;

public class EmailConfigurationTests
{
    [Fact]
    public void ToJsonWritesSetValuesAndLeavesOutDefaults()
    {
        EmailConfiguration configuration = new EmailConfiguration();
        configuration.ServerAddress = "smtp.example.com";
        configuration.AllowFromPiping = true;
        configuration.AllowToPiping = false;
        configuration.FromSenderList.Add(new MailAddress("news@example.com", "News"));

        JObject json = JObject.Parse(configuration.ToJson());

        Assert.Equal("smtp.example.com", (String)json["ServerAddress"]);
        Assert.True((Boolean)json["AllowFromPiping"]);
        // Each MailAddress is expected to serialize as an object with an Address field.
        Assert.Equal("news@example.com", (String)json["FromSenderList"][0]["Address"]);
        // An explicitly assigned false must still appear.
        Assert.False((Boolean)json["AllowToPiping"]);
        // This property was never assigned, so its key is absent and the indexer returns null.
        Assert.Null(json["AllowReplyToPiping"]);
    }
}
