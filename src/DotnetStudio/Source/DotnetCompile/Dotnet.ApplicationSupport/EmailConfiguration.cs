using System;
using System.Collections.Generic;
using System.Net.Mail;
using Newtonsoft.Json;

namespace Dotnet.ApplicationSupport
{
    public class EmailConfiguration
    {
        public String ServerAddress = String.Empty;
        public Int32 ServerPort = 25;
        public Int32 TimeOut = 60;
        public Int32 MaxConnections = 10;
        public Int32 RetryAttempts = 3;
        public String SystemEmailAddress = String.Empty;

        public Boolean AllowFromPiping;
        public Boolean AllowToPiping = true;
        public Boolean AllowReplyToPiping;
        public Boolean UseOwnerEmail = true;
        public Boolean UseListEmail = true;
        public List<MailAddress> FromSenderList = new List<MailAddress>();
        public Boolean UseOwnerReply = true;
        public Boolean UseListReply = true;
        public List<MailAddress> ReplyToSenderList = new List<MailAddress>();
        public Boolean UseAsync = true;

        public String ToJson()
        {
            String jsonText = JsonConvert.SerializeObject(
                this,
                Formatting.Indented,
                new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    DefaultValueHandling = DefaultValueHandling.Ignore
                });
            return jsonText;
        }
    }
}
