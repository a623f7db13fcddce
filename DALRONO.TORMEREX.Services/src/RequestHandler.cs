/*
 * Wraps a REST API for a desktop client: one RestClient, created from the APIBaseURL app setting,
 * runs every synchronous call, and each request method builds one RestRequest, executes it and
 * hands back the raw IRestResponse. Authorized calls read the public Access_Token field through
 * GetToken to build a Bearer header, so a caller must set that field before using them.
 * GetAccessToken reuses an encrypted profile file until its expiry passes; otherwise it requests a
 * password-grant token and merges it into that file through SetApplicationProfileInformation,
 * which also publishes the result on Globals.Default. The request methods catch exceptions and
 * return them inside a response rather than throwing, while ExecuteAsync uses its own client and
 * reports failures as faulted tasks.
 */
using System;
using System.Configuration;
using System.IO;
using RestSharp;
using DALRONO.TORMEREX.Services.Request;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML;
using System.Threading.Tasks;
using System.Net;
using Newtonsoft.Json;
using System.Linq;
using System.Net.Http;

namespace DALRONO.TORMEREX.Services
{
    public class RequestHandler
    {
        /// <summary>
        /// Shared by every synchronous request method and created once in the constructor from
        /// baseUrl, so changing the setting after construction has no effect on an existing
        /// instance.
        /// </summary>
        RestClient client;
        /// <summary>
        /// Read from the APIBaseURL appSettings entry as the instance is created, before the
        /// constructor body runs; a missing key yields null, and that null is what reaches the
        /// RestClient constructor.
        /// </summary>
        string baseUrl = ConfigurationManager.AppSettings["APIBaseURL"];

        /// <summary>
        /// Bearer token used by every method that adds an Authorization header. It starts empty and
        /// no method in this class assigns it, so a caller must set it before those calls;
        /// otherwise the header carries only "Bearer ".
        /// </summary>
        public string Access_Token = "";

        public RequestHandler()
        {
            // OR-ing adds TLS 1.2 to the protocols already enabled instead of replacing them.
            // ServicePointManager is process-wide, so creating any RequestHandler changes this
            // setting for every later HTTP connection in the process.
            System.Net.ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
            client = new RestClient(baseUrl);
        }

        /// <summary>
        /// Returns the field unchanged; every Bearer header in this class is built through this
        /// call, so it is the single place the token is read.
        /// </summary>
        public string GetToken()
        {
            return Access_Token;
        }

        /// <summary>
        /// Yields a profile with a usable token: the cached profile while its expiry is still in
        /// the future, otherwise a freshly requested token merged into the cache. Failures are
        /// reported through the returned profile instead of being thrown: a new profile whose
        /// ErrorMessage holds the exception text. Callers therefore must check ErrorMessage before
        /// using the token.
        /// </summary>
        public ApplicationProfile GetAccessToken(string Username, string Password)
        {
            try
            {
                var repository = new Repository();
                // SetApplicationProfileInformation builds this same path, so both methods read and
                // write one encrypted profile file under the user's local application data folder.
                var applicationDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Northwind Fasteners", "PDA");
                var privateProfilePath = Path.Combine(applicationDataPath, "RestCaller.xml");

                if (File.Exists(privateProfilePath))
                {
                    var profileInfo = repository.DecryptProfile<ApplicationProfile>(privateProfilePath);
                    // The expiry is compared as local time against DateTime.Now.
                    // Convert.ToDateTime maps null to DateTime.MinValue, so a profile without an
                    // expiry counts as expired; a string it cannot parse throws FormatException,
                    // which the catch below turns into an error profile. Example: expires one
                    // minute ahead returns the cached profile with no network call.
                    if (Convert.ToDateTime(profileInfo.expires) > DateTime.Now)
                        return profileInfo;

                    // Expired cache: a new token is requested with the OAuth password grant, the
                    // same form the no-file path further down sends. The username and password
                    // come from the arguments, not from the cached profile.
                    var request = new RestRequest("token", Method.POST);
                    request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                    request.AddParameter("grant_type", "password");
                    request.AddParameter("username", Username);
                    request.AddParameter("password", Password);
                    IRestResponse response = client.Execute(request);
                    // Any status other than 200 becomes an exception. ErrorMessage is preferred
                    // because RestSharp fills it on transport failures; for an HTTP error it is
                    // empty, so the response body becomes the message instead.
                    if (response.StatusCode != HttpStatusCode.OK)
                        throw new Exception(string.IsNullOrEmpty(response.ErrorMessage) ? response.Content : response.ErrorMessage);
                    // The token JSON is read into ApplicationProfile, so only the token fields it
                    // contains are filled. SetApplicationProfileInformation then merges them over
                    // the cached profile rather than replacing the whole profile.
                    var token = JsonConvert.DeserializeObject<ApplicationProfile>(response.Content);
                    return SetApplicationProfileInformation(token, null);
                }

                // No profile file yet: the same token request is sent, and the result still goes
                // through SetApplicationProfileInformation, which reads the profile path before
                // writing it.
                var requestModel = new RestRequest("token", Method.POST);
                requestModel.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                requestModel.AddParameter("grant_type", "password");
                requestModel.AddParameter("username", Username);
                requestModel.AddParameter("password", Password);
                IRestResponse responseMethod = client.Execute(requestModel);
                if (responseMethod.StatusCode != HttpStatusCode.OK)
                    throw new Exception(string.IsNullOrEmpty(responseMethod.ErrorMessage) ? responseMethod.Content : responseMethod.ErrorMessage);
                var accessToken = JsonConvert.DeserializeObject<ApplicationProfile>(responseMethod.Content);
                return SetApplicationProfileInformation(accessToken, null);
            }
            catch (Exception ex)
            {
                // A fresh profile with only ErrorMessage set; its token fields keep their
                // defaults, so it carries no usable access token.
                var profileInfo = new ApplicationProfile();
                profileInfo.ErrorMessage = ex.Message;
                return profileInfo;
            }

        }

        /// <summary>
        /// Sends the same password-grant request as GetAccessToken but neither reads nor writes the
        /// cached profile and does not check the status. The raw response goes back to the caller
        /// to inspect and parse.
        /// </summary>
        public IRestResponse Login(string Username, string Password)
        {
            try
            {
                var request = new RestRequest("token", Method.POST);
                request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                // Without a JSON body, RestSharp sends these parameters of a POST as urlencoded
                // form fields in the body.
                request.AddParameter("grant_type", "password");
                request.AddParameter("username", Username);
                request.AddParameter("password", Password);
                IRestResponse response = client.Execute(request);
                return response;
            }
            catch (Exception ex)
            {
                // Failures come back as a RestResponse instead of a thrown exception, with
                // ErrorException carrying the message. RestSharp's Execute normally reports
                // transport failures through ResponseStatus and ErrorException rather than
                // throwing, so callers must inspect those fields on the returned response as well.
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    // Only the message is copied into a new Exception, so the original type, inner
                    // exception and stack trace are dropped. StatusCode keeps the value a new
                    // RestResponse starts with.
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// Posts the account model as a JSON body with no Authorization header, so it can run
        /// before any token exists.
        /// </summary>
        public IRestResponse Register(CreateAccountRequestModel model)
        {
            try
            {
                var request = new RestRequest("api/accounts/register", Method.POST);
                request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                // RequestFormat is set before AddBody because AddBody serializes the object with
                // the format in effect at the moment it is called.
                request.RequestFormat = DataFormat.Json;
                request.AddBody(model);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// Same shape as Register, posting a UserDetailsValidationRequestModel without a token; the
        /// server's answer comes back unparsed.
        /// </summary>
        public IRestResponse UserDetailsValidation(UserDetailsValidationRequestModel model)
        {
            try
            {
                var request = new RestRequest("api/accounts/userDetailsValidation", Method.POST);
                request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                request.RequestFormat = DataFormat.Json;
                request.AddBody(model);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }
        /// <summary>
        /// Uploads the most recently written .log file from the crash-report folder. The folder is
        /// created when absent, so the lookup does not fail on a missing directory. An empty folder
        /// makes First() throw InvalidOperationException, and that comes back as an error response
        /// instead of an upload.
        /// </summary>
        public IRestResponse SendCarshData()
        {
            try
            {
                var applicationDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Northwind Fasteners", "PDA", "CrashReports");

                if (!Directory.Exists(applicationDataPath))
                {
                    Directory.CreateDirectory(applicationDataPath);
                }

                DirectoryInfo dirInfo = new DirectoryInfo(applicationDataPath);
                // Ordering by LastWriteTime descending puts the newest file first.
                // OrderByDescending is a stable sort, so when two files share the same timestamp
                // the one enumerated first wins.
                var logFile = dirInfo.GetFiles("*.log").OrderByDescending(f => f.LastWriteTime).First();

                // The stream is read only through ReadToEnd, which rewinds it to the start and
                // then restores the position, so reading begins at byte 0 regardless of where the
                // stream stands.
                FileStream file = File.Open(logFile.FullName, FileMode.Open);
                MultipartFormDataContent content = new MultipartFormDataContent();
                content.Headers.Add("FilePath", applicationDataPath);
                content.Add(new StreamContent(file), "\"file\"",
                    string.Format("\"{0}\"", logFile.Name + logFile.Extension)
                );


                var request = new RestRequest("api/crashdata/upload", Method.POST);

                // ReadToEnd copies the whole file into a byte array, so the request holds those
                // bytes rather than the stream. That is why the stream can be closed before
                // Execute runs.
                request.AddFile("File", ReadToEnd(file), logFile.Name, "text/plain");
                file.Close();
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// Reads a seekable stream from its beginning to its end into an exactly sized array, then
        /// puts Position back where it was, leaving the caller's read position unchanged. Setting
        /// Position throws on a stream that cannot seek.
        /// </summary>
        public byte[] ReadToEnd(System.IO.Stream stream)
        {
            long originalPosition = stream.Position;
            stream.Position = 0;

            try
            {
                // Starting capacity; the buffer doubles whenever it fills while more data remains.
                byte[] readBuffer = new byte[4096];

                int totalBytesRead = 0;
                int bytesRead;

                // Each Read asks only for the space still free, so new bytes land right after
                // those already read. Example with a 5000-byte stream: reads fill 4096 bytes, the
                // probe below finds byte 4097, the buffer grows to 8192 with a total of 4097, the
                // next Read asks for 4095 and gets 903, the following Read returns 0, and the
                // result is trimmed to 5000.
                while ((bytesRead = stream.Read(readBuffer, totalBytesRead, readBuffer.Length - totalBytesRead)) > 0)
                {
                    totalBytesRead += bytesRead;

                    if (totalBytesRead == readBuffer.Length)
                    {
                        // When the buffer is exactly full, one byte is read to tell end of stream
                        // from more data. For a 4096-byte stream the probe returns -1, the next
                        // Read is asked for zero bytes and returns 0, and the full buffer is
                        // returned without a copy.
                        int nextByte = stream.ReadByte();
                        if (nextByte != -1)
                        {
                            byte[] temp = new byte[readBuffer.Length * 2];
                            Buffer.BlockCopy(readBuffer, 0, temp, 0, readBuffer.Length);
                            // The probed byte has already been consumed from the stream. It must
                            // be stored in the first free slot and counted, or it would be missing
                            // from the result.
                            Buffer.SetByte(temp, totalBytesRead, (byte)nextByte);
                            readBuffer = temp;
                            totalBytesRead++;
                        }
                    }
                }

                byte[] buffer = readBuffer;

                // Trims the oversized buffer to the bytes actually read. An empty stream leaves
                // totalBytesRead at 0, which produces a zero-length array.
                if (readBuffer.Length != totalBytesRead)
                {
                    buffer = new byte[totalBytesRead];
                    Buffer.BlockCopy(readBuffer, 0, buffer, 0, totalBytesRead);
                }
                return buffer;
            }
            finally
            {
                // Runs also when a read throws, so the caller gets the stream back at its original
                // position either way.
                stream.Position = originalPosition;
            }
        }

        /// <summary>
        /// Sends the user id in the path with POST, no body and the Bearer token. string.Format
        /// inserts the id exactly as given, so a null id yields the bare path api/users/.
        /// </summary>
        public IRestResponse GetUserInfoById(string UserId)
        {
            try
            {
                var request = new RestRequest(string.Format("api/users/{0}", UserId), Method.POST);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Accept", "application/json");
                request.AddHeader("Authorization", "Bearer " + GetToken());
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// PUTs the model as JSON, with the target taken from model.Id in the path. A null model
        /// throws on model.Id before anything is sent, and the catch returns that as an error
        /// response.
        /// </summary>
        public IRestResponse UpdateUserInfo(UpdateProfileRequestModel model)
        {
            try
            {
                var request = new RestRequest(string.Format("api/users/{0}", model.Id), Method.PUT);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Accept", "application/json");
                request.AddHeader("Authorization", "Bearer " + GetToken());
                request.RequestFormat = DataFormat.Json;
                request.AddBody(model);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// Targets the accounts path rather than the users path used by the two calls above. No
        /// body is added, so the JSON format setting has no effect on this request.
        /// </summary>
        public IRestResponse DeleteUser(string UserId)
        {
            try
            {
                var request = new RestRequest(string.Format("api/accounts/{0}", UserId), Method.DELETE);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Accept", "application/json");
                request.AddHeader("Authorization", "Bearer " + GetToken());
                request.RequestFormat = DataFormat.Json;
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// Posts the model as JSON without an Authorization header, so it does not depend on
        /// Access_Token being set.
        /// </summary>
        public IRestResponse ChangePassword(ChangePasswordRequestModel model)
        {
            try
            {
                var request = new RestRequest("api/accounts/changepassword", Method.POST);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Accept", "application/json");
                request.RequestFormat = DataFormat.Json;
                request.AddBody(model);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// ForgotPassword, CheckSQAnswer, ResetPasswordSQA and ResetPassword all post their model
        /// as JSON without a token and return the raw response for the caller to read.
        /// </summary>
        public IRestResponse ForgotPassword(ForgotMessageRequestModel model)
        {
            try
            {
                var request = new RestRequest("api/accounts/forgotpasswordsqa", Method.POST);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Accept", "application/json");
                request.RequestFormat = DataFormat.Json;
                request.AddBody(model);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// The outcome of the check is carried only in the returned response; nothing here parses
        /// it or changes any state.
        /// </summary>
        public IRestResponse CheckSQAnswer(CheckSQAnswerInformationModel model)
        {
            try
            {
                var request = new RestRequest("api/accounts/checkpasswordsqa", Method.POST);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Accept", "application/json");
                request.RequestFormat = DataFormat.Json;
                request.AddBody(model);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// Posts to the same path and with the same headers as ResetPassword; the two differ only
        /// in the model type serialized into the body.
        /// </summary>
        public IRestResponse ResetPasswordSQA(ResetPasswordSQARequestModel model)
        {
            try
            {
                var request = new RestRequest("api/accounts/resetpassword", Method.POST);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Accept", "application/json");
                request.RequestFormat = DataFormat.Json;
                request.AddBody(model);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// Tokenless JSON POST sharing its endpoint with ResetPasswordSQA; a null model is
        /// serialized as given by AddBody, with no check here.
        /// </summary>
        public IRestResponse ResetPassword(ResetPasswordRequestModel model)
        {
            try
            {
                var request = new RestRequest("api/accounts/resetpassword", Method.POST);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Accept", "application/json");
                request.RequestFormat = DataFormat.Json;
                request.AddBody(model);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// The license calls from here through ValidateLicenseKey each attach the Bearer token and
        /// post their model as a JSON body, so Access_Token must be set first.
        /// </summary>
        public IRestResponse IssueLicenseKey(LicenseIssueRequestModel model)
        {
            try
            {
                var request = new RestRequest("api/licenses", Method.POST);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Accept", "application/json");
                request.AddHeader("Authorization", "Bearer " + GetToken());
                request.RequestFormat = DataFormat.Json;
                request.AddBody(model);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// Authorized JSON POST of a LicenseKeyActivationRequestModel to the activate path; the
        /// response is returned unparsed.
        /// </summary>
        public IRestResponse ActivateLicenseKey(LicenseKeyActivationRequestModel model)
        {
            try
            {
                var request = new RestRequest("api/licenses/activate", Method.POST);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Accept", "application/json");
                request.AddHeader("Authorization", "Bearer " + GetToken());
                request.RequestFormat = DataFormat.Json;
                request.AddBody(model);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// Uses the same path and method as IssueLicenseKey and the same model type as
        /// ActivateLicenseKey, so only the body contents set this request apart from those two.
        /// </summary>
        public IRestResponse DeActivateLicenseKey(LicenseKeyActivationRequestModel model)
        {
            try
            {
                var request = new RestRequest("api/licenses", Method.POST);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Accept", "application/json");
                request.AddHeader("Authorization", "Bearer " + GetToken());
                request.RequestFormat = DataFormat.Json;
                request.AddBody(model);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// Authorized JSON POST of a validation request; the caller reads the result from the
        /// returned response.
        /// </summary>
        public IRestResponse ValidateLicenseKey(LicenseKeyValidateRequest model)
        {
            try
            {
                var request = new RestRequest("api/licenses/validate", Method.POST);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Accept", "application/json");
                request.AddHeader("Authorization", "Bearer " + GetToken());
                request.RequestFormat = DataFormat.Json;
                request.AddBody(model);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// Authorized JSON POST of the checkpoint model to the users entry-check endpoint; the
        /// response is passed back as-is.
        /// </summary>
        public IRestResponse ApplicationEntryCheck(ApplicationRequestCheckPointModel model)
        {
            try
            {
                var request = new RestRequest("api/users/entrycheck", Method.POST);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Accept", "application/json");
                request.AddHeader("Authorization", "Bearer " + GetToken());
                request.RequestFormat = DataFormat.Json;
                request.AddBody(model);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// Builds a multipart POST: the design file under the form name File, plus each listed
        /// model property as a separate form field named as below. AddParameter sends each value in
        /// its string form, so types such as dates and booleans are formatted by their ToString.
        /// </summary>
        public IRestResponse SendDesignAnalyticInfo(DesignAnalyticsRequest model)
        {
            try
            {
                var request = new RestRequest("api/design/uploadv5", Method.POST);
                request.AddHeader("Content-Type", "multipart/form-data");
                request.AddHeader("Accept", "application/json");
                request.AddHeader("Authorization", "Bearer " + GetToken());
                request.RequestFormat = DataFormat.Json;
                request.AddFile("File", model.DesignFile, model.DesignFileName);
                request.AddParameter("designfilename", model.DesignFileName);
                request.AddParameter("designfileid", model.DesignFileId);
                request.AddParameter("createdon", model.CreatedOn);
                request.AddParameter("updatedon", model.UpdatedOn);
                request.AddParameter("IsRead", model.IsRead);
                request.AddParameter("isTesting", model.IsTesting);
                request.AddParameter("fileAnalyticsID", model.FileAnalyticsID);
                request.AddParameter("applicationName", model.ApplicationName);
                request.AddParameter("compareID", model.CompareID);
                request.AddParameter("triggerPoint", model.TriggerPoint);
                request.AddParameter("designLanguage", model.DesignLanguage);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// The Anchor calls from here through SendAnchorDetails send their model as a JSON body and
        /// add no Authorization header, so they work without Access_Token. This one uses PUT on the
        /// update path.
        /// </summary>
        public IRestResponse UpdateDesignAnalyticInfo(DesignAnalyticsRequest model)
        {
            try
            {
                var request = new RestRequest("api/Anchor/UpdateDesignAnalytics", Method.PUT);
                request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                request.RequestFormat = DataFormat.Json;
                request.AddBody(model);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// Posts an AnchorForceRequest; like the other Insert calls it returns the raw response,
        /// and the caller judges success from its status.
        /// </summary>
        public IRestResponse SendCBPInfo(AnchorForceRequest model)
        {
            try
            {
                var request = new RestRequest("api/Anchor/InsertCBP", Method.POST);
                request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                request.RequestFormat = DataFormat.Json;
                request.AddBody(model);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// Posts an SODMRequest as JSON to its Insert endpoint, tokenless like the rest of this
        /// group.
        /// </summary>
        public IRestResponse SendSODMInfo(SODMRequest model)
        {
            try
            {
                var request = new RestRequest("api/Anchor/InsertSODM", Method.POST);
                request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                request.RequestFormat = DataFormat.Json;
                request.AddBody(model);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// Posts a BMEAnchorForceRequest; apart from the model type and path it matches
        /// SendCBPInfo.
        /// </summary>
        public IRestResponse SendBMEInfo(BMEAnchorForceRequest model)
        {
            try
            {
                var request = new RestRequest("api/Anchor/InsertBME", Method.POST);
                request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                request.RequestFormat = DataFormat.Json;
                request.AddBody(model);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// Posts a PIRStarterBarRequest as JSON; the response is handed back unparsed.
        /// </summary>
        public IRestResponse SendPIRStarterBarsInfo(PIRStarterBarRequest model)
        {
            try
            {
                var request = new RestRequest("api/Anchor/InsertStarterBars", Method.POST);
                request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                request.RequestFormat = DataFormat.Json;
                request.AddBody(model);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// Posts a PIRSMFRequest as JSON to its Insert endpoint.
        /// </summary>
        public IRestResponse SendPIRSMFInfo(PIRSMFRequest model)
        {
            try
            {
                var request = new RestRequest("api/Anchor/InsertSMF", Method.POST);
                request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                request.RequestFormat = DataFormat.Json;
                request.AddBody(model);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// Posts a PIRSSWRequest as JSON to its Insert endpoint.
        /// </summary>
        public IRestResponse SendPIRSSWInfo(PIRSSWRequest model)
        {
            try
            {
                var request = new RestRequest("api/Anchor/InsertSSW", Method.POST);
                request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                request.RequestFormat = DataFormat.Json;
                request.AddBody(model);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// Posts a PIRShearDowelsRequest as JSON to its Insert endpoint.
        /// </summary>
        public IRestResponse SendPIRShearDowelsInfo(PIRShearDowelsRequest model)
        {
            try
            {
                var request = new RestRequest("api/Anchor/InsertShearDowels", Method.POST);
                request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                request.RequestFormat = DataFormat.Json;
                request.AddBody(model);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// Posts a PIRLapsliceRequest to the InsertLapSlice path, spelled as it stands in the path
        /// string.
        /// </summary>
        public IRestResponse SendPIRLapSpliceInfo(PIRLapsliceRequest model)
        {
            try
            {
                var request = new RestRequest("api/Anchor/InsertLapSlice", Method.POST);
                request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                request.RequestFormat = DataFormat.Json;
                request.AddBody(model);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// Creates a file-details record from the model; UpdateFileInfo later addresses a record by
        /// DesignFileId in its path.
        /// </summary>
        public IRestResponse InsertFileInfo(FileDetailsAPI model)
        {
            try
            {
                var request = new RestRequest("api/Anchor/InsertFileDetails", Method.POST);
                request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                request.RequestFormat = DataFormat.Json;
                request.AddBody(model);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// The target id is appended to the path from designAnalyticsRequest.DesignFileId, while
        /// the body is model, so the two arguments must describe the same file. A null
        /// designAnalyticsRequest throws before sending and comes back as an error response; a null
        /// DesignFileId concatenates as empty, leaving a trailing slash.
        /// </summary>
        public IRestResponse UpdateFileInfo(FileDetailsAPI model, DesignAnalyticsRequest designAnalyticsRequest)
        {
            try
            {
                var request = new RestRequest("api/Anchor/UpdateFileDetails/" + designAnalyticsRequest.DesignFileId, Method.PUT);
                request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                request.RequestFormat = DataFormat.Json;
                request.AddBody(model);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// Posts a CompareAnchorDetails model as JSON without a token, the last of this tokenless
        /// group.
        /// </summary>
        public IRestResponse SendAnchorDetails(CompareAnchorDetails model)
        {
            try
            {
                var request = new RestRequest("api/Anchor/InsertAnchors", Method.POST);
                request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                request.RequestFormat = DataFormat.Json;
                request.AddBody(model);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// A GET carries no body, so RestSharp places designFileId in the query string; the JSON
        /// format setting has no effect here.
        /// </summary>
        public IRestResponse GetDesignFileInfo(DesignAnalyticsRequest designAnalyticsRequest)
        {
            try
            {
                var request = new RestRequest("api/Anchor/GetDesignFileID", Method.GET);
                request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
                request.RequestFormat = DataFormat.Json;
                request.AddParameter("designFileId", designAnalyticsRequest.DesignFileId);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// Awaitable alternative to the synchronous methods. It builds its own RestClient on
        /// baseUrl and adds no headers of its own, so the request must already carry any
        /// Authorization header it needs. The callback-style ExecuteAsync is bridged to a Task
        /// through a TaskCompletionSource, and T must be a class with a parameterless constructor
        /// so the response can be deserialized into it.
        /// </summary>
        public async Task<IRestResponse<T>> ExecuteAsync<T>(IRestRequest request) where T : class, new()
        {
            // A client per call, so settings changed on the shared client field do not apply to
            // this request.
            var client = new RestClient(baseUrl);

            // Completed exactly once from the callback; the await below then returns the response
            // or rethrows the exception set on it.
            var taskCompletionSource = new TaskCompletionSource<IRestResponse<T>>();
            client.ExecuteAsync<T>(request, restResponse =>
            {
                // Only Completed responses resolve the task, and an HTTP error status still counts
                // as Completed, so callers must check StatusCode themselves. Error, TimedOut,
                // Aborted and None fault the task with an exception that the await rethrows.
                if (restResponse.ResponseStatus == ResponseStatus.Error)
                    taskCompletionSource.SetException(new Exception(restResponse.ErrorException.Message));
                else if (restResponse.ResponseStatus == ResponseStatus.TimedOut)
                    taskCompletionSource.SetException(new Exception("Request timeout"));
                else if (restResponse.ResponseStatus == ResponseStatus.Aborted)
                    taskCompletionSource.SetException(new Exception("Request aborted"));
                else if (restResponse.ResponseStatus == ResponseStatus.None)
                    taskCompletionSource.SetException(new Exception("None"));
                else
                    taskCompletionSource.SetResult(restResponse);
            });
            return await taskCompletionSource.Task;
        }

        /// <summary>
        /// Merges an incoming profile, or failing that license details, into the profile decrypted
        /// from disk. It then publishes the result on Globals.Default.ProfileInformation and writes
        /// it back encrypted to the same file. When profileObj is given, licenseInfoObj is ignored;
        /// with both null, the cached profile is republished and rewritten unchanged.
        /// </summary>
        public ApplicationProfile SetApplicationProfileInformation(ApplicationProfile profileObj, LicenseInformation licenseInfoObj = null)
        {
            var repository = new Repository();
            var applicationDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Northwind Fasteners", "PDA");
            var privateProfilePath = Path.Combine(applicationDataPath, "RestCaller.xml");
            // The file is read on every call, so the merge starts from the last persisted state
            // rather than from the in-memory global.
            var profilefInfo = repository.DecryptProfile<ApplicationProfile>(privateProfilePath);

            if (profileObj != null)
            {
                // A user field absent from the incoming profile (null, as in a token-only
                // response) keeps its cached value. The other fields copied without a guard
                // replace the cached value even when the incoming one is null or empty.
                profilefInfo.Id = profileObj.Id ?? profilefInfo.Id;
                profilefInfo.Title = profileObj.Title ?? profilefInfo.Title;
                profilefInfo.FirstName = profileObj.FirstName ?? profilefInfo.FirstName;
                profilefInfo.LastName = profileObj.LastName ?? profilefInfo.LastName;
                profilefInfo.Suffix = profileObj.Suffix ?? profilefInfo.Suffix;
                profilefInfo.Phone = profileObj.Phone ?? profilefInfo.Phone;
                profilefInfo.Mobile = profileObj.Mobile ?? profilefInfo.Mobile;
                // Password, PrimaryEmail, SecretQuestionAnswer and RemainingDays change only when
                // the incoming value has visible text. Example: a Password of "" or "  " leaves
                // the cached password in place, whereas "" for FirstName replaces the cached name,
                // since ?? tests only for null.
                if (!string.IsNullOrWhiteSpace(profileObj.Password))
                    profilefInfo.Password = profileObj.Password;
                if (!string.IsNullOrWhiteSpace(profileObj.PrimaryEmail))
                    profilefInfo.PrimaryEmail = profileObj.PrimaryEmail;
                profilefInfo.SecondaryEmail = profileObj.SecondaryEmail ?? profilefInfo.SecondaryEmail;
                profilefInfo.Fax = profileObj.Fax ?? profilefInfo.Fax;
                profilefInfo.AddressLine1 = profileObj.AddressLine1 ?? profilefInfo.AddressLine1;
                profilefInfo.AddressLine2 = profileObj.AddressLine2 ?? profilefInfo.AddressLine2;
                profilefInfo.City = profileObj.City ?? profilefInfo.City;
                profilefInfo.State = profileObj.State ?? profilefInfo.State;
                profilefInfo.Zip = profileObj.Zip ?? profilefInfo.Zip;
                profilefInfo.Country = profileObj.Country ?? profilefInfo.Country;
                profilefInfo.SecretQuestion = profileObj.SecretQuestion ?? profilefInfo.SecretQuestion;
                if (!string.IsNullOrWhiteSpace(profileObj.SecretQuestionAnswer))
                    profilefInfo.SecretQuestionAnswer = profileObj.SecretQuestionAnswer;
                profilefInfo.PreferredLanguage = profileObj.PreferredLanguage ?? profilefInfo.PreferredLanguage;
                profilefInfo.OrganizationName = profileObj.OrganizationName ?? profilefInfo.OrganizationName;
                profilefInfo.Industry = profileObj.Industry ?? profilefInfo.Industry;
                profilefInfo.HeadCount = profileObj.HeadCount ?? profilefInfo.HeadCount;
                profilefInfo.OrganizationType = profileObj.OrganizationType ?? profilefInfo.OrganizationType;
                profilefInfo.RegistrationDate = profileObj.RegistrationDate ?? profilefInfo.RegistrationDate;
                profilefInfo.IsActive = profileObj.IsActive ?? profilefInfo.IsActive;
                // Because expires is taken as given, merging a profile whose expires is null makes
                // the next GetAccessToken treat the cache as expired, since Convert.ToDateTime
                // maps null to MinValue.
                profilefInfo.access_token = profileObj.access_token;
                profilefInfo.expires_in = profileObj.expires_in;
                profilefInfo.token_type = profileObj.token_type;
                profilefInfo.scope = profileObj.scope;
                profilefInfo.refresh_token = profileObj.refresh_token;
                profilefInfo.expires = profileObj.expires;
                profilefInfo.issued = profileObj.issued;
                if (!string.IsNullOrWhiteSpace(profileObj.RemainingDays))
                    profilefInfo.RemainingDays = profileObj.RemainingDays;
                // Usage counters, dates and version fields are also taken from profileObj. A
                // caller that means to change only user details must carry these values over in
                // profileObj, or the stored ones are replaced by whatever profileObj holds.
                profilefInfo.LastLicenseKeyCheck = profileObj.LastLicenseKeyCheck;
                profilefInfo.LastUpdateInstalled = profileObj.LastUpdateInstalled;
                profilefInfo.IsUnAuthorizedAccess = profileObj.IsUnAuthorizedAccess;
                profilefInfo.NoOfLaunches = profileObj.NoOfLaunches;
                profilefInfo.LastDateOfUse = profileObj.LastDateOfUse;
                profilefInfo.CurrentApplicationVersion = profileObj.CurrentApplicationVersion;
                profilefInfo.SoftwareName = profileObj.SoftwareName;
            }
            else if (licenseInfoObj != null)
            {
                // Reached only when profileObj is null; just the license key and activation date
                // change, and every other cached field is kept.
                profilefInfo.LicenseKey = licenseInfoObj.LicenseKey;
                profilefInfo.ActivationDate = licenseInfoObj.ActivationDate;
            }
            // The global is set before the file is written, so if EncryptProfile throws, memory
            // holds the merged profile while the file still holds the previous one.
            Globals.Default.ProfileInformation = profilefInfo;
            // Writes back to the same path that was read above, so the next call and the next
            // GetAccessToken see this merged profile.
            repository.EncryptProfile<ApplicationProfile>(profilefInfo, privateProfilePath, "ApplicationProfile");
            // Returns the same instance stored in Globals, so later changes through either
            // reference show up in both.
            return profilefInfo;
        }

        /// <summary>
        /// GET with the user id sent as the Id query parameter and the Bearer token; string.Format
        /// with no arguments returns the path unchanged.
        /// </summary>
        public IRestResponse GetUserVersion(string UserId)
        {
            try
            {
                var request = new RestRequest(string.Format("api/users/GetUserVersionById"), Method.GET);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Accept", "application/json");
                request.AddHeader("Authorization", "Bearer " + GetToken());
                request.AddParameter("Id", UserId);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }

        /// <summary>
        /// PUTs the version model as JSON with the Bearer token; the path carries no id, so the
        /// request identifies its target only through the model's contents.
        /// </summary>
        public IRestResponse UpdateUserVersion(UpdateUserVersionRequestModel objUpdateUserVersionRequestModel)
        {
            try
            {
                var request = new RestRequest(string.Format("api/users/UpdateUserVersion"), Method.PUT);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Accept", "application/json");
                request.AddHeader("Authorization", "Bearer " + GetToken());
                request.RequestFormat = DataFormat.Json;
                request.AddBody(objUpdateUserVersionRequestModel);
                return client.Execute(request);
            }
            catch (Exception ex)
            {
                if (client == null)
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception("No Internet connection available!");
                    response.StatusCode = HttpStatusCode.PreconditionFailed;
                    return response;
                }
                else
                {
                    IRestResponse response = new RestResponse();
                    response.ErrorException = new Exception(ex.Message);
                    return response;
                }
            }
        }
    }
}
