/*
 * Holds mail-server and sender settings and renders them as indented JSON, leaving out each field
 * still equal to its default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Mail;
using Newtonsoft.Json;

namespace Dotnet.ApplicationSupport
{
    public class EmailConfiguration
    {
        public String ServerAddress = String.Empty;
        /// <summary>
        /// Keep this attribute equal to the initializer: ToJson drops a field only when its value
        /// matches the attribute, so port 25 is omitted and 587 is written.
        /// </summary>
        [DefaultValue(25)]
        public Int32 ServerPort = 25;
        [DefaultValue(60)]
        public Int32 TimeOut = 60;
        [DefaultValue(10)]
        public Int32 MaxConnections = 10;
        [DefaultValue(3)]
        public Int32 RetryAttempts = 3;
        public String SystemEmailAddress = String.Empty;

        /// <summary>
        /// Without an attribute the comparison is against false, so this field appears in the JSON
        /// only when true.
        /// </summary>
        public Boolean AllowFromPiping;
        [DefaultValue(true)]
        public Boolean AllowToPiping = true;
        public Boolean AllowReplyToPiping;
        [DefaultValue(true)]
        public Boolean UseOwnerEmail = true;
        [DefaultValue(true)]
        public Boolean UseListEmail = true;
        public List<MailAddress> FromSenderList = new List<MailAddress>();
        [DefaultValue(true)]
        public Boolean UseOwnerReply = true;
        [DefaultValue(true)]
        public Boolean UseListReply = true;
        public List<MailAddress> ReplyToSenderList = new List<MailAddress>();
        [DefaultValue(true)]
        public Boolean UseAsync = true;

        public String ToJson()
        {
            // Unattributed strings are compared with null, so an empty ServerAddress is still
            // written.
            return JsonConvert.SerializeObject(
                this,
                Formatting.Indented,
                new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    DefaultValueHandling = DefaultValueHandling.Ignore
                });
        }
    }
}
