// Stand-in for the program's REST server (app setting APIBaseURL) and its update feed (UpdateCheckURL),
// listening on 127.0.0.1 only. Accounts, sign-in tokens, profiles, password reset by secret question,
// crash uploads, design analytics and file details do their plain work: state is kept in memory and
// uploaded files are written under DataFolder. Every licence call refuses: no key is issued, activated
// or found valid, and the entry check's licence verdict is always false.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public class Server : IDisposable
    {
        public const int DefaultPort = 8765;

        /// <summary>Path of the update feed under the server's address.</summary>
        public const string UpdateFeedPath = "update/version.xml";

        private class Account
        {
            public string Id;
            public string Email;
            public string Password;
            public string SecretQuestion;
            public string Answer;
            public string ResetCode;
            public string SoftwareName;
            public string Version;
            /// <summary>Profile fields under the names ApplicationProfile reads.</summary>
            public JObject Profile = new JObject();
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly object sync = new object();
        private readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Tuple<Account, DateTime>> tokens = new Dictionary<string, Tuple<Account, DateTime>>();
        private readonly Dictionary<string, JObject> fileDetails = new Dictionary<string, JObject>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, JObject> designs = new Dictionary<string, JObject>(StringComparer.OrdinalIgnoreCase);
        private readonly List<JObject> comparedAnchors = new List<JObject>();
        private Thread thread;

        public string Address { get; }
        public string DataFolder { get; }

        /// <summary>The version the update feed offers: by default the program's own (UIPresentation's build file), so no update.</summary>
        public string LatestVersion { get; set; } = "1.0.0.0";

        public Server(int port = DefaultPort, string dataFolder = null)
        {
            Address = "http://127.0.0.1:" + port + "/";
            DataFolder = dataFolder ?? Path.Combine(Path.GetTempPath(), "ApiServer-" + port);
            listener.Prefixes.Add(Address);
        }

        public void Start()
        {
            Directory.CreateDirectory(DataFolder);
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true, Name = "ApiServer" };
            thread.Start();
        }

        public void Stop()
        {
            if (listener.IsListening)
                listener.Stop();
            thread?.Join();
        }

        public void Dispose()
        {
            Stop();
            listener.Close();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (InvalidOperationException)
                {
                    return;
                }

                Reply reply;
                try
                {
                    byte[] body;
                    using (var memory = new MemoryStream())
                    {
                        context.Request.InputStream.CopyTo(memory);
                        body = memory.ToArray();
                    }
                    lock (sync)
                        reply = Route(context.Request, body);
                }
                catch (Exception ex)
                {
                    reply = new Reply(HttpStatusCode.InternalServerError, JsonConvert.SerializeObject(new { Message = ex.Message }));
                }

                byte[] bytes = Encoding.UTF8.GetBytes(reply.Body);
                context.Response.StatusCode = (int)reply.Status;
                context.Response.ContentType = reply.ContentType;
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private class Reply
        {
            public HttpStatusCode Status;
            public string Body;
            public string ContentType;

            public Reply(HttpStatusCode status, string body, string contentType = "application/json; charset=utf-8")
            {
                Status = status;
                Body = body;
                ContentType = contentType;
            }
        }

        private static Reply Json(object value) => new Reply(HttpStatusCode.OK, JsonConvert.SerializeObject(value));
        private static Reply Message(string code) => Json(new { Message = code });
        private static Reply Refuse(string code) => new Reply(HttpStatusCode.BadRequest, JsonConvert.SerializeObject(new { Message = code }));
        private static Reply Unauthorized() => new Reply(HttpStatusCode.Unauthorized, JsonConvert.SerializeObject(new { Message = "Authorization has been denied for this request." }));

        private Reply Route(HttpListenerRequest request, byte[] body)
        {
            string path = request.Url.AbsolutePath.Trim('/').ToLowerInvariant();
            string method = request.HttpMethod.ToUpperInvariant();
            string last = path.Substring(path.LastIndexOf('/') + 1);

            if (method == "GET" && path == UpdateFeedPath)
                return new Reply(HttpStatusCode.OK, "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<item>\n  <version>" + LatestVersion + "</version>\n</item>\n", "text/xml; charset=utf-8");
            if (method == "POST" && path == "token")
                return Token(Read(request, body));
            if (method == "POST" && path == "api/accounts/userdetailsvalidation")
                return ValidateUserDetails(Read(request, body));
            if (method == "POST" && path == "api/accounts/register")
                return Register(Read(request, body));
            if (method == "POST" && path == "api/accounts/forgotpasswordsqa")
                return ForgotPassword(Read(request, body));
            if (method == "POST" && path == "api/accounts/checkpasswordsqa")
                return CheckAnswer(Read(request, body));
            if (method == "POST" && path == "api/accounts/resetpassword")
                return ResetPassword(Read(request, body));
            if (method == "POST" && path == "api/crashdata/upload")
                return UploadCrashData(request, body);
            if (method == "PUT" && path == "api/anchor/updatedesignanalytics")
                return UpdateDesignAnalytics(Read(request, body));
            if (method == "POST" && path == "api/anchor/insertfiledetails")
                return InsertFileDetails(Read(request, body));
            if (method == "PUT" && path.StartsWith("api/anchor/updatefiledetails/"))
                return UpdateFileDetails(last, Read(request, body));
            if (method == "GET" && path == "api/anchor/getdesignfileid")
                return new Reply(HttpStatusCode.OK, designs.ContainsKey(request.QueryString["designFileId"] ?? "") ? "1" : "0", "text/plain");
            if (method == "POST" && path == "api/anchor/insertanchors")
                return InsertComparedAnchor(Read(request, body));
            if (method == "POST" && path.StartsWith("api/anchor/insert"))
                return InsertDesignDetails(last.Substring("insert".Length), Read(request, body));

            // Everything below needs the bearer token of a signed-in account.
            Account account = SignedIn(request);
            if (account == null)
                return Unauthorized();

            // Licence calls: the stand-in never issues, activates or validates a key.
            if (method == "POST" && path == "api/licenses")
                return Refuse("EC4002");
            if (method == "POST" && path == "api/licenses/activate")
                return Refuse("EC4004");
            if (method == "POST" && path == "api/licenses/validate")
                return Refuse("EC4005");
            if (method == "POST" && path == "api/users/entrycheck")
                return EntryCheck(Read(request, body));
            if (method == "GET" && path == "api/users/getuserversionbyid")
                return UserVersion(request.QueryString["Id"]);
            if (method == "PUT" && path == "api/users/updateuserversion")
                return UpdateUserVersion(Read(request, body));
            if (method == "PUT" && path.StartsWith("api/users/"))
                return UpdateProfile(account, last, Read(request, body));
            if (method == "DELETE" && path.StartsWith("api/accounts/"))
                return DeleteAccount(account, last);
            if (method == "POST" && path == "api/design/uploadv5")
                return UploadDesign(request, body);

            return new Reply(HttpStatusCode.NotFound, JsonConvert.SerializeObject(new { Message = "No resource matches " + path }));
        }

        #region Accounts and sign-in

        private Reply Token(JObject form)
        {
            if (Text(form, "grant_type") != "password")
                return new Reply(HttpStatusCode.BadRequest, JsonConvert.SerializeObject(new { error = "unsupported_grant_type" }));

            Account account;
            if (!accounts.TryGetValue(Text(form, "username") ?? "", out account) || account.Password != Text(form, "password"))
                return new Reply(HttpStatusCode.BadRequest, JsonConvert.SerializeObject(new { error = "invalid_grant", error_description = "The user name or password is incorrect." }));

            string token = Convert.ToBase64String(Guid.NewGuid().ToByteArray()) + Convert.ToBase64String(Guid.NewGuid().ToByteArray());
            DateTime issued = DateTime.UtcNow;
            DateTime expires = issued.AddDays(1);
            tokens[token] = Tuple.Create(account, expires);

            // The token answer carries the account's profile, as ApplicationProfile reads it.
            JObject answer = (JObject)account.Profile.DeepClone();
            answer["Id"] = account.Id;
            answer["PrimaryEmail"] = account.Email;
            answer["SecretQuestion"] = account.SecretQuestion;
            answer["access_token"] = token;
            answer["token_type"] = "bearer";
            answer["expires_in"] = ((int)(expires - issued).TotalSeconds).ToString(CultureInfo.InvariantCulture);
            answer["issued"] = issued.ToString("o", CultureInfo.InvariantCulture);
            answer["expires"] = expires.ToString("o", CultureInfo.InvariantCulture);
            return new Reply(HttpStatusCode.OK, answer.ToString(Formatting.None));
        }

        private Account SignedIn(HttpListenerRequest request)
        {
            string header = request.Headers["Authorization"] ?? "";
            Tuple<Account, DateTime> token;
            if (!header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ||
                !tokens.TryGetValue(header.Substring(7).Trim(), out token) || token.Item2 < DateTime.UtcNow ||
                !accounts.ContainsKey(token.Item1.Email))
                return null;
            return token.Item1;
        }

        private Reply ValidateUserDetails(JObject model)
        {
            if (string.IsNullOrWhiteSpace(Text(model, "State")))
                return Refuse("EC1003");
            if (string.IsNullOrWhiteSpace(Text(model, "Zip")))
                return Refuse("EC1005");
            // The stand-in knows no field engineers or territories.
            return Json(new { isSuccess = true, FieldEngineerID = (int?)null, TerritoryID = (int?)null });
        }

        private Reply Register(JObject model)
        {
            string email = Text(model, "Email");
            var errors = new Dictionary<string, string>();
            if (string.IsNullOrWhiteSpace(email))
                errors["Email"] = "The Email field is required.";
            if (string.IsNullOrEmpty(Text(model, "Password")))
                errors["Password"] = "The Password field is required.";
            else if (Text(model, "Password") != Text(model, "ConfirmPassword"))
                errors["ConfirmPassword"] = "The password and confirmation password do not match.";
            if (errors.Count > 0)
                return new Reply(HttpStatusCode.BadRequest, JsonConvert.SerializeObject(errors));
            if (accounts.ContainsKey(email))
                return Refuse("EC1000");

            var account = new Account
            {
                Id = Guid.NewGuid().ToString(),
                Email = email,
                Password = Text(model, "Password"),
                SecretQuestion = Text(model, "SecretQuestion"),
                Answer = Text(model, "Answer"),
                SoftwareName = Text(model, "SoftwareName"),
                Version = Text(model, "Version")
            };
            MergeProfile(account, model);
            account.Profile["RegistrationDate"] = DateTime.Now.ToString("o", CultureInfo.InvariantCulture);
            account.Profile["IsActive"] = true;
            accounts[email] = account;

            return Json(new { email = email, claims = new[] { new { type = "nameidentifier", value = account.Id } } });
        }

        private static readonly string[] ProfileFields =
        {
            "Title", "FirstName", "LastName", "Suffix", "Phone", "Mobile", "Fax", "AddressLine1", "AddressLine2", "City",
            "State", "Country", "Zip", "Industry", "OrganizationName", "OrganizationType", "HeadCount", "PreferredLanguage"
        };

        private static void MergeProfile(Account account, JObject model)
        {
            foreach (string field in ProfileFields)
            {
                JToken value = model.GetValue(field, StringComparison.OrdinalIgnoreCase);
                if (value != null)
                    account.Profile[field] = value;
            }
        }

        private Reply UpdateProfile(Account account, string id, JObject model)
        {
            if (!string.Equals(account.Id, id, StringComparison.OrdinalIgnoreCase))
                return Refuse("EC5004");

            MergeProfile(account, model);
            if (!string.IsNullOrWhiteSpace(Text(model, "SecretQuestion")) && !string.IsNullOrWhiteSpace(Text(model, "Answer")))
            {
                account.SecretQuestion = Text(model, "SecretQuestion");
                account.Answer = Text(model, "Answer");
            }
            return Message("SC5000");
        }

        private Reply DeleteAccount(Account account, string id)
        {
            if (!string.Equals(account.Id, id, StringComparison.OrdinalIgnoreCase))
                return Refuse("EC5004");
            accounts.Remove(account.Email);
            return Message("SC5000");
        }

        private Reply ForgotPassword(JObject model)
        {
            Account account;
            if (!accounts.TryGetValue(Text(model, "Email") ?? "", out account))
                return Refuse("EC1004");
            return Json(new { SecretQuestion = account.SecretQuestion, Email = account.Email });
        }

        private Reply CheckAnswer(JObject model)
        {
            Account account;
            if (!accounts.TryGetValue(Text(model, "Email") ?? "", out account))
                return Refuse("EC1004");
            if (!SameAnswer(account, Text(model, "Answer")))
                return Refuse("EC1008");

            account.ResetCode = Guid.NewGuid().ToString("N");
            return Json(new { Code = account.ResetCode, SecretQuestion = account.SecretQuestion, Email = account.Email });
        }

        private Reply ResetPassword(JObject model)
        {
            Account account;
            if (!accounts.TryGetValue(Text(model, "Email") ?? "", out account))
                return Refuse("EC1004");
            if (!SameAnswer(account, Text(model, "Answer")) || account.ResetCode == null || account.ResetCode != Text(model, "Code"))
                return Refuse("EC1008");
            if (string.IsNullOrEmpty(Text(model, "Password")) || Text(model, "Password") != Text(model, "ConfirmPassword"))
                return Refuse("EC1005");

            account.Password = Text(model, "Password");
            account.ResetCode = null;
            return Message("SC1002");
        }

        private static bool SameAnswer(Account account, string answer)
        {
            return answer != null && string.Equals(account.Answer?.Trim(), answer.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        #endregion

        #region Versions and entry check

        private Reply EntryCheck(JObject model)
        {
            Version current;
            bool updateAvailable = Version.TryParse(Text(model, "CurrentApplicationVerison") ?? "", out current) &&
                                   new Version(LatestVersion) > current;
            // The licence verdict is a refusal: the stand-in holds no valid licence.
            return Json(new { IsApplicationUpdateAvailable = updateAvailable, IsValidLicenseKey = false });
        }

        private Reply UserVersion(string email)
        {
            Account account;
            if (!accounts.TryGetValue(email ?? "", out account))
                return Refuse("EC5004");
            return Json(new { SoftwareName = account.SoftwareName, CurrentApplicationVerison = account.Version });
        }

        private Reply UpdateUserVersion(JObject model)
        {
            Account account;
            if (!accounts.TryGetValue(Text(model, "UserEmail") ?? "", out account))
                return Refuse("EC5004");
            account.SoftwareName = Text(model, "SoftwareName");
            account.Version = Text(model, "CurrentApplicationVerison");
            return Message("SC5000");
        }

        #endregion

        #region Crash data, design analytics and file details

        private Reply UploadCrashData(HttpListenerRequest request, byte[] body)
        {
            Dictionary<string, Tuple<string, byte[]>> parts = ReadMultipart(request.ContentType, body);
            Tuple<string, byte[]> file;
            if (!parts.TryGetValue("File", out file) || file.Item1 == null)
                return Refuse("No file was uploaded.");

            string folder = Path.Combine(DataFolder, "CrashReports");
            Directory.CreateDirectory(folder);
            string name = DateTime.UtcNow.ToString("yyyyMMddHHmmssfff", CultureInfo.InvariantCulture) + "_" + SafeName(file.Item1);
            File.WriteAllBytes(Path.Combine(folder, name), file.Item2);
            return Json(new { FileName = name });
        }

        private Reply UploadDesign(HttpListenerRequest request, byte[] body)
        {
            Dictionary<string, Tuple<string, byte[]>> parts = ReadMultipart(request.ContentType, body);
            Tuple<string, byte[]> file;
            var record = new JObject();
            foreach (KeyValuePair<string, Tuple<string, byte[]>> part in parts)
                if (part.Value.Item1 == null)
                    record[part.Key] = Encoding.UTF8.GetString(part.Value.Item2);
            string designFileId = Text(record, "designfileid");
            if (!parts.TryGetValue("File", out file) || file.Item1 == null || string.IsNullOrWhiteSpace(designFileId))
                return Refuse("EC5006");

            string folder = Path.Combine(DataFolder, "Designs");
            Directory.CreateDirectory(folder);
            record["FileName"] = SafeName(designFileId) + "_" + SafeName(file.Item1);
            File.WriteAllBytes(Path.Combine(folder, (string)record["FileName"]), file.Item2);
            designs[designFileId] = record;
            return Message("SC6001");
        }

        private Reply UpdateDesignAnalytics(JObject model)
        {
            JObject record;
            if (!designs.TryGetValue(Text(model, "DesignFileId") ?? "", out record))
                return Refuse("EC5006");
            foreach (JProperty property in model.Properties())
                if (property.Name != "DesignFile")
                    record[property.Name.ToLowerInvariant()] = property.Value;
            return Message("SC6001");
        }

        private Reply InsertFileDetails(JObject model)
        {
            if (string.IsNullOrWhiteSpace(Text(model, "DesignFileName")) || string.IsNullOrWhiteSpace(Text(model, "UserID")))
                return Refuse("EC5006");
            string identity = Guid.NewGuid().ToString();
            fileDetails[identity] = model;
            return new Reply(HttpStatusCode.OK, identity, "text/plain");
        }

        /// <summary>The design file id in the path leads, through the design uploaded under it, to its file record.</summary>
        private Reply UpdateFileDetails(string designFileId, JObject model)
        {
            JObject design;
            string identity = designs.TryGetValue(designFileId, out design) ? Text(design, "fileanalyticsid") : null;
            if (identity == null || !fileDetails.ContainsKey(identity))
                return Refuse("EC5006");
            fileDetails[identity] = model;
            return new Reply(HttpStatusCode.OK, identity, "text/plain");
        }

        private Reply InsertDesignDetails(string kind, JObject model)
        {
            string identity = Text(model, "Identity");
            if (identity == null || !fileDetails.ContainsKey(identity))
                return Refuse("EC5006");

            string folder = Path.Combine(DataFolder, "Designs");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, SafeName(identity) + "." + kind + ".json"), model.ToString());
            return Message("SC6001");
        }

        private Reply InsertComparedAnchor(JObject model)
        {
            if (string.IsNullOrWhiteSpace(Text(model, "CompareID")))
                return Refuse("EC5006");
            comparedAnchors.Add(model);
            return Message("SC6001");
        }

        #endregion

        #region Reading requests

        private static string Text(JObject model, string name)
        {
            JToken value = model.GetValue(name, StringComparison.OrdinalIgnoreCase);
            return value == null || value.Type == JTokenType.Null ? null : value.ToString();
        }

        private static string SafeName(string name)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            return name.Replace('\\', '_').Replace('"', '_');
        }

        /// <summary>A JSON body, or a form body as name/value pairs.</summary>
        private static JObject Read(HttpListenerRequest request, byte[] body)
        {
            string text = Encoding.UTF8.GetString(body).Trim();
            if (text.StartsWith("{"))
                return JObject.Parse(text);

            var form = new JObject();
            foreach (string pair in text.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int equals = pair.IndexOf('=');
                string name = Uri.UnescapeDataString((equals < 0 ? pair : pair.Substring(0, equals)).Replace('+', ' '));
                form[name] = equals < 0 ? "" : Uri.UnescapeDataString(pair.Substring(equals + 1).Replace('+', ' '));
            }
            return form;
        }

        /// <summary>The parts of a multipart/form-data body by name: file name (null for a plain field) and bytes.</summary>
        private static Dictionary<string, Tuple<string, byte[]>> ReadMultipart(string contentType, byte[] body)
        {
            var parts = new Dictionary<string, Tuple<string, byte[]>>(StringComparer.OrdinalIgnoreCase);
            int at = (contentType ?? "").IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
            if (at < 0)
                return parts;

            byte[] boundary = Encoding.ASCII.GetBytes("--" + contentType.Substring(at + 9).Split(';')[0].Trim().Trim('"'));
            byte[] headerEnd = Encoding.ASCII.GetBytes("\r\n\r\n");
            int position = IndexOf(body, boundary, 0);
            while (position >= 0)
            {
                int start = position + boundary.Length + 2;
                int next = IndexOf(body, boundary, start);
                int dataStart = IndexOf(body, headerEnd, start);
                if (next < 0 || dataStart < 0 || dataStart > next)
                    break;

                string headers = Encoding.UTF8.GetString(body, start, dataStart - start);
                dataStart += headerEnd.Length;
                var data = new byte[Math.Max(0, next - 2 - dataStart)];
                Buffer.BlockCopy(body, dataStart, data, 0, data.Length);
                string name = HeaderValue(headers, "name");
                if (name != null)
                    parts[name] = Tuple.Create(HeaderValue(headers, "filename"), data);
                position = next;
            }
            return parts;
        }

        private static string HeaderValue(string headers, string key)
        {
            string marker = " " + key + "=";
            int at = headers.IndexOf(marker, StringComparison.OrdinalIgnoreCase);
            if (at < 0)
                marker = ";" + key + "=";
            at = headers.IndexOf(marker, StringComparison.OrdinalIgnoreCase);
            if (at < 0)
                return null;
            string rest = headers.Substring(at + marker.Length);
            return rest.StartsWith("\"") ? rest.Substring(1, rest.IndexOf('"', 1) - 1) : rest.Split(';', '\r', '\n')[0].Trim();
        }

        private static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (int i = Math.Max(0, from); i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j])
                    j++;
                if (j == pattern.Length)
                    return i;
            }
            return -1;
        }

        #endregion
    }
}
