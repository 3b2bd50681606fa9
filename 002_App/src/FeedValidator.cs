using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Text;

namespace App
{
    /// <summary>
    /// Posts a feed's source to the validation service at ValidatorUrl and sorts its answer into
    /// errors, warnings and infos. The service answers one finding a line:
    /// severity (error, warning or info), kind, line, column and text, separated by tabs.
    /// </summary>
    public class FeedValidator
    {
        public string ValidatorUrl;
        public List<ValidationMessage> Errors = new List<ValidationMessage>();
        public List<ValidationMessage> Warnings = new List<ValidationMessage>();
        public List<ValidationMessage> Infos = new List<ValidationMessage>();

        private string feedContent;

        public void SetFeedContent(string content)
        {
            feedContent = content;
        }

        /// <summary>
        /// Sends the feed and fills the three lists; a failed request throws.
        /// </summary>
        public void Validate()
        {
            string answer;
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "application/xml; charset=utf-8";
                answer = client.UploadString(ValidatorUrl, "POST", feedContent);
            }
            Errors.Clear();
            Warnings.Clear();
            Infos.Clear();
            foreach (string line in answer.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] fields = line.TrimEnd('\r').Split(new char[] { '\t' }, 5);
                if (fields.Length < 5)
                {
                    continue;
                }
                ValidationMessage message = new ValidationMessage();
                message.Kind = fields[1];
                message.Line = int.Parse(fields[2], CultureInfo.InvariantCulture);
                message.Column = int.Parse(fields[3], CultureInfo.InvariantCulture);
                message.Text = fields[4];
                if (fields[0] == "error")
                {
                    Errors.Add(message);
                }
                else if (fields[0] == "warning")
                {
                    Warnings.Add(message);
                }
                else
                {
                    Infos.Add(message);
                }
            }
        }
    }
}
