/*
 * Tests RequestHandler's calls against a local API server: registration, sign-in, profile update,
 * password reset through the secret question, token refresh, licence activation, and crash and
 * design uploads. xUnit builds a new instance for every test, so each test gets its own server, on
 * the port of the configured APIBaseURL and with a fresh temporary data folder. The Register and
 * SignIn helpers share one handler, and the access token that SignIn stores on it authorises the
 * later calls in the same test. Start mimics an application start: it reads, counts and merges the
 * encrypted profile file, or creates one, and puts the profile in Globals. Tests that touch the
 * fixed profile or crash folders under local application data delete their files before and after
 * they run.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using DALRONO.TORMEREX.Services;
using DALRONO.TORMEREX.Services.Request;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML;
using Newtonsoft.Json;
using RestSharp;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// RequestHandler against the stand-in server (stubs/ApiServer), started on the address the
    /// tests' App.config names and stopped after each test.
    /// </summary>
    public class ServicesTests : IDisposable
    {
        /// <summary>
        /// Uploads land under this server's DataFolder, and the crash and design tests read them
        /// back from there.
        /// </summary>
        private readonly ApiServer.Server server;
        /// <summary>
        /// Shared by every call in one test, so the Access_Token that SignIn sets carries over to
        /// later calls such as UpdateUserInfo and InsertFileInfo.
        /// </summary>
        private readonly RequestHandler handler = new RequestHandler();

        public ServicesTests()
        {
            // Only the port of the configured base URL is used, so the handler's requests, built
            // from the same setting, reach this server. A missing setting makes the Uri
            // constructor throw before any test runs.
            var address = new Uri(ConfigurationManager.AppSettings["APIBaseURL"]);
            // A new GUID-named folder for every test keeps earlier uploads out of the Single()
            // checks on the CrashReports and Designs folders.
            server = new ApiServer.Server(address.Port, Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
            server.Start();
        }

        public void Dispose()
        {
            // Runs after each test, so no server outlives the test that started it.
            server.Dispose();
        }

        /// <summary>Registers an account as the activation panel does: details checked first, then the account made.</summary>
        private string Register(string email, string password)
        {
            // Fields the tests never check get "-" placeholders. The secret question and answer
            // set here are the ones the reset test expects back and answers.
            var createUser = new CreateAccountRequestModel
            {
                Title = "", FirstName = "-", Suffix = "-", LastName = "-", Phone = "-", Mobile = "-",
                Email = email, Username = email, Password = password, ConfirmPassword = password,
                SecretQuestion = "Name of your first school?", Answer = "Riverside",
                PreferredLanguage = "English", AddressLine1 = "-", AddressLine2 = "-", City = "-",
                State = "Ohio", Country = "United States", Zip = "43004", SoftwareName = "PDA", Version = "1.0.0.0"
            };
            // The details check sends the same country, state and zip, with the zip upper-cased,
            // and must pass before the account is created. Here "43004" is unchanged by ToUpper.
            IRestResponse validation = handler.UserDetailsValidation(new UserDetailsValidationRequestModel { Country = createUser.Country, State = createUser.State, Zip = createUser.Zip.ToUpper() });
            Assert.Equal(HttpStatusCode.OK, validation.StatusCode);

            IRestResponse response = handler.Register(createUser);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // The register answer is parsed as a RegistrationProfile, and its email must echo the
            // one sent.
            RegistrationProfile registration = JsonConvert.DeserializeObject<RegistrationProfile>(response.Content);
            Assert.Equal(email, registration.email);
            // Returns the value of the first claim, which the first test compares with the Id that
            // sign-in returns. An answer with no claims would throw here.
            return registration.claims[0].value;
        }

        private ApplicationProfile SignIn(string email, string password)
        {
            // Asserts OK before parsing, so a refused login fails here instead of yielding a
            // profile with no token.
            IRestResponse response = handler.Login(email, password);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            ApplicationProfile profile = JsonConvert.DeserializeObject<ApplicationProfile>(response.Content);
            // Storing the token on the shared handler is what lets the following calls of the test
            // go through with this account.
            handler.Access_Token = profile.access_token;
            return profile;
        }

        [Fact]
        public void RegisteredUserSignsInAndSavesProfile()
        {
            string id = Register("ann@example.com", "Secret#1");

            ApplicationProfile profile = SignIn("ann@example.com", "Secret#1");
            // The id from registration and the Id from sign-in must name the same account.
            Assert.Equal(id, profile.Id);
            Assert.Equal("ann@example.com", profile.PrimaryEmail);
            // The expires string is parsed with the current culture and must lie in the future.
            Assert.True(Convert.ToDateTime(profile.expires) > DateTime.Now);

            // Changes the state from Ohio to Texas and replaces the secret question, so both can
            // be checked after a fresh sign-in.
            IRestResponse saved = handler.UpdateUserInfo(new UpdateProfileRequestModel
            {
                Id = profile.Id, State = "Texas", Country = "United States", Zip = "73301", PreferredLanguage = "English",
                SecretQuestion = "Favourite colour?", Answer = "Green"
            });
            Assert.Equal(HttpStatusCode.OK, saved.StatusCode);
            // The update is judged by the status code and by the success code in its body.
            Assert.Contains("SC5000", saved.Content);

            // A second sign-in returns the saved state, which shows the server kept the change and
            // did not just echo it.
            Assert.Equal("Texas", SignIn("ann@example.com", "Secret#1").State);
            // ForgotPassword now returns the new question, so the question change was stored as
            // well.
            Assert.Contains("Favourite colour?", handler.ForgotPassword(new ForgotMessageRequestModel { Email = "ann@example.com" }).Content);
        }

        [Fact]
        public void SignInWithWrongPasswordIsRefused()
        {
            Register("bob@example.com", "Secret#1");

            // The password differs from the registered one only in the case of its first letter,
            // so the refusal shows the comparison is case-sensitive.
            IRestResponse response = handler.Login("bob@example.com", "secret#1");

            Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
            // The refusal body still parses as an ApplicationProfile, but it carries no access
            // token.
            Assert.Null(JsonConvert.DeserializeObject<ApplicationProfile>(response.Content).access_token);
        }

        [Fact]
        public void ForgottenPasswordIsResetThroughSecretQuestion()
        {
            Register("cy@example.com", "Secret#1");

            // Asking for a reset returns the account's email and secret question, which feed the
            // answer check below.
            IRestResponse asked = handler.ForgotPassword(new ForgotMessageRequestModel { Email = "cy@example.com" });
            Assert.Equal(HttpStatusCode.OK, asked.StatusCode);
            ResetPasswordSQAResponseModel question = JsonConvert.DeserializeObject<ResetPasswordSQAResponseModel>(asked.Content);
            Assert.Equal("Name of your first school?", question.SecretQuestion);

            // A wrong answer is refused with BadRequest and the error code checked below.
            IRestResponse wrong = handler.CheckSQAnswer(new CheckSQAnswerInformationModel { Email = question.Email, SecretQuestion = question.SecretQuestion, Answer = "Hillside" });
            Assert.Equal(HttpStatusCode.BadRequest, wrong.StatusCode);
            Assert.Contains("EC1008", wrong.Content);

            // The right answer returns SQAInformation with a code, and that code must be sent with
            // the reset.
            IRestResponse answered = handler.CheckSQAnswer(new CheckSQAnswerInformationModel { Email = question.Email, SecretQuestion = question.SecretQuestion, Answer = "Riverside" });
            Assert.Equal(HttpStatusCode.OK, answered.StatusCode);
            SQAInformation information = JsonConvert.DeserializeObject<SQAInformation>(answered.Content);
            Assert.NotEqual("", information.Code);

            // The reset carries the email, answer and code from the answer check, together with
            // the new password and its confirmation.
            IRestResponse reset = handler.ResetPasswordSQA(new ResetPasswordSQARequestModel { Email = information.Email, Answer = "Riverside", Code = information.Code, Password = "Newer#2", ConfirmPassword = "Newer#2" });
            Assert.Equal(HttpStatusCode.OK, reset.StatusCode);
            Assert.Contains("SC1002", reset.Content);

            // After the reset the old password is refused and the new one accepted.
            Assert.Equal(HttpStatusCode.BadRequest, handler.Login("cy@example.com", "Secret#1").StatusCode);
            Assert.Equal(HttpStatusCode.OK, handler.Login("cy@example.com", "Newer#2").StatusCode);
        }

        /// <summary>Each start as MainWindow.GetProfileInformation makes it: the stored profile read, counted and written back, or a new one.</summary>
        private static ApplicationProfile Start(string profileFile)
        {
            // The file is encrypted, so it is read and written only through Repository.
            var repository = new Repository();
            ApplicationProfile profile;
            if (File.Exists(profileFile))
            {
                profile = repository.DecryptProfile<ApplicationProfile>(profileFile);
                // Each start counts one more launch: a file written with 1 reads back as 2 on the
                // next start.
                profile.NoOfLaunches = profile.NoOfLaunches + 1;
                // The incremented profile is merged back into the stored profile. The next Start
                // reading 2 launches, and the merged email surviving a restart, both depend on
                // this.
                new RequestHandler().SetApplicationProfileInformation(profile, null);
            }
            else
            {
                // A first start gets a new ApplicationId, and later starts keep that id.
                profile = new ApplicationProfile { ApplicationId = Guid.NewGuid().ToString(), NoOfLaunches = 1 };
                repository.EncryptProfile(profile, profileFile, "ApplicationProfile");
            }
            // Sets Globals.Default.ProfileInformation and returns the same object.
            return Globals.Default.ProfileInformation = profile;
        }

        [Fact]
        public void SignedInProfileOutlivesTheNextStartAndItsTokenMeetsTheLicenceRefusal()
        {
            // A fixed path under local application data shared by all the profile tests, so it is
            // deleted before the test and again in finally.
            string profileFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Northwind Fasteners", "PDA", "RestCaller.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(profileFile));
            File.Delete(profileFile);
            try
            {
                // The first start creates the file, and the second reads it and counts the second
                // launch.
                string applicationId = Start(profileFile).ApplicationId;
                Assert.Equal(2, Start(profileFile).NoOfLaunches);
                Register("dee@example.com", "Secret#1");

                // ActivationProcessViewModel.DoLogin: the token answer, with the password typed, merged into the stored profile.
                ApplicationProfile signedIn = JsonConvert.DeserializeObject<ApplicationProfile>(handler.Login("dee@example.com", "Secret#1").Content);
                // The login answer carries no password, so it is added before merging, because the
                // activation step later reads the password from the stored profile.
                signedIn.Password = "Secret#1";
                // Merges the token answer into the stored profile. The asserts that follow show it
                // reaches both Globals and the file.
                new RequestHandler().SetApplicationProfileInformation(signedIn, null);
                Assert.Equal("dee@example.com", Globals.Default.ProfileInformation.PrimaryEmail);
                Assert.Equal(signedIn.access_token, Globals.Default.ProfileInformation.access_token);

                // A later start reads the merged file. The ApplicationId from the first start must
                // survive, so merging a login answer keeps the fields that answer lacks.
                ApplicationProfile second = Start(profileFile);
                Assert.Equal(applicationId, second.ApplicationId);
                Assert.Equal("dee@example.com", second.PrimaryEmail);

                // DoActivation: the token comes from the stored profile.
                ApplicationProfile token = handler.GetAccessToken(second.PrimaryEmail, second.Password);
                // A token request with the stored credentials succeeds, so ErrorMessage stays null
                // and the token equals the one from the login.
                Assert.Null(token.ErrorMessage);
                Assert.Equal(signedIn.access_token, token.access_token);
                handler.Access_Token = token.access_token;
                // This key and confirmation code are refused with BadRequest and the error code
                // checked below, while the token itself is accepted.
                IRestResponse response = handler.ActivateLicenseKey(new LicenseKeyActivationRequestModel { ClientAppKey = "AAAAA-BBBBB-CCCCC-DDDDD-EEEEE", ConfirmationCode = "12345" });

                Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
                Assert.Contains("EC4004", response.Content);
            }
            finally
            {
                File.Delete(profileFile);
            }
        }

        /// <summary>An expired stored token and a password the server refuses: the refusal comes back as ErrorMessage and the stored profile keeps its account.</summary>
        [Fact]
        public void RefusedTokenRequestLeavesTheStoredProfileAlone()
        {
            string profileFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Northwind Fasteners", "PDA", "RestCaller.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(profileFile));
            File.Delete(profileFile);
            try
            {
                Start(profileFile);
                Register("eve@example.com", "Secret#1");
                ApplicationProfile signedIn = JsonConvert.DeserializeObject<ApplicationProfile>(handler.Login("eve@example.com", "Secret#1").Content);
                // Backdating expires by one day leaves the stored token past its expiry when the
                // token is requested.
                signedIn.expires = DateTime.Now.AddDays(-1).ToString();
                new RequestHandler().SetApplicationProfileInformation(signedIn, null);

                // The wrong password makes the server refuse the request, and the refusal comes
                // back in ErrorMessage instead of throwing.
                ApplicationProfile token = handler.GetAccessToken("eve@example.com", "Wrong#1");

                Assert.NotNull(token.ErrorMessage);
                // The file still holds the signed-in account's Id, so the refusal was not merged
                // over it.
                Assert.Equal(signedIn.Id, new Repository().DecryptProfile<ApplicationProfile>(profileFile).Id);
            }
            finally
            {
                File.Delete(profileFile);
            }
        }

        /// <summary>A refreshed token whose answer carries the token alone, merged as GetAccessToken merges it: the stored account stays.</summary>
        [Fact]
        public void TokenOnlyAnswerKeepsTheStoredAccount()
        {
            string profileFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Northwind Fasteners", "PDA", "RestCaller.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(profileFile));
            File.Delete(profileFile);
            try
            {
                Start(profileFile);
                Register("gus@example.com", "Secret#1");
                ApplicationProfile signedIn = JsonConvert.DeserializeObject<ApplicationProfile>(handler.Login("gus@example.com", "Secret#1").Content);
                new RequestHandler().SetApplicationProfileInformation(signedIn, null);

                // This answer has only the token fields, so Id, State and the other account fields
                // are null in the object being merged.
                new RequestHandler().SetApplicationProfileInformation(JsonConvert.DeserializeObject<ApplicationProfile>("{\"access_token\":\"T2\",\"token_type\":\"bearer\",\"expires_in\":\"86399\"}"), null);

                ApplicationProfile stored = new Repository().DecryptProfile<ApplicationProfile>(profileFile);
                // The token is replaced, but Id and the Ohio state from registration stay, so null
                // fields in an answer do not overwrite stored values.
                Assert.Equal("T2", stored.access_token);
                Assert.Equal(signedIn.Id, stored.Id);
                Assert.Equal("Ohio", stored.State);
            }
            finally
            {
                File.Delete(profileFile);
            }
        }

        [Fact]
        public void StartUpTakesTheProgramVersionThatASavedDesignCarries()
        {
            // EntryPoint.Main's first step: the version, then the update feed, which offers nothing newer.
            Assert.True((bool)typeof(DALRONO.TORMEREX.UIPresentation.EntryPoint).GetMethod("CheckAndForceInstallation", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
            Assert.Equal("1.0.0.0", Globals.Default.ApplicationVersion);

            // DesignSummaryViewModel.OnStartUpProjectMessage, then File > Save through Repository.
            Globals.Default.AppSettingsFolderPath = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            var design = new DALRONO.TORMEREX.BusinessLogic.BusinessObjects.BaseMountedBusinessObject { ApplicationVersion = Globals.Default.ApplicationVersion.ToString() };
            // The wrapper's version comes from SerializedContent.Instance, so it is set before
            // saving.
            SerializedContent.Instance.ApplicationVersion = Globals.Default.ApplicationVersion;
            var repository = new Repository();
            // Saves with the BaseMounted preset, the design name "Pump skid" and the "Project"
            // argument.
            repository.Save(design, "design.pda", DesignPresets.BaseMounted, "Pump skid", "Project");

            SerializedContent content = repository.Load(Path.Combine(Globals.Default.AppSettingsFolderPath, "design.pda"));
            // Both the wrapper and the design inside its XML must carry the version, so a saved
            // file records the program version in two places.
            Assert.Equal("1.0.0.0", content.ApplicationVersion);
            Assert.Equal("1.0.0.0", repository.Load<DALRONO.TORMEREX.BusinessLogic.BusinessObjects.BaseMountedBusinessObject>(content.XML).ApplicationVersion);
        }

        [Fact]
        public void NewestCrashReportIsUploaded()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Northwind Fasteners", "PDA", "CrashReports");
            Directory.CreateDirectory(folder);
            string older = Path.Combine(folder, Guid.NewGuid() + ".log");
            string newest = Path.Combine(folder, Guid.NewGuid() + ".log");
            File.WriteAllText(older, "older crash");
            // Setting the write times five minutes back and five minutes ahead makes "newest" the
            // latest file in the folder, even if other reports are there.
            File.SetLastWriteTime(older, DateTime.Now.AddMinutes(-5));
            File.WriteAllText(newest, "System.NullReferenceException at Calculate");
            File.SetLastWriteTime(newest, DateTime.Now.AddMinutes(5));
            try
            {
                IRestResponse response = handler.SendCarshData();

                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                // Single() requires exactly one uploaded file, so only the newest report was sent.
                // The fresh data folder rules out leftovers.
                string uploaded = Directory.GetFiles(Path.Combine(server.DataFolder, "CrashReports")).Single();
                Assert.Equal("System.NullReferenceException at Calculate", File.ReadAllText(uploaded));
            }
            finally
            {
                // Only this test's two files are removed, and other reports in the shared folder
                // stay.
                File.Delete(older);
                File.Delete(newest);
            }
        }

        [Fact]
        public void SavedDesignIsUploadedUnderItsFileRecord()
        {
            // Signing in first puts the token on the handler for the file-record and upload calls.
            Register("eve@example.com", "Secret#1");
            ApplicationProfile profile = SignIn("eve@example.com", "Secret#1");
            var details = new FileDetailsAPI { DesignFileName = "Pump skid", DesignMethod = "ACI 318-14", DesignPreset = "BaseMounted", DesignType = "Cbp", DesignUnit = "1", VersionNumber = "1.0.0.0", UserID = "eve@example.com" };

            IRestResponse inserted = handler.InsertFileInfo(details);
            // The insert answers with the new record's GUID as the plain body, which then serves
            // as FileAnalyticsID.
            Assert.True(Guid.TryParse(inserted.Content, out _));

            var analytics = new DesignAnalyticsRequest
            {
                DesignFile = Encoding.Default.GetBytes("<SerializedContent>pump skid</SerializedContent>"),
                DesignFileName = "Pump skid", DesignFileId = Guid.NewGuid().ToString(),
                CreatedOn = "12/14/2026 21:00:00 +00:00", UpdatedOn = "12/14/2026 21:05:00 +00:00",
                IsRead = (int)DataStatus.Success, FileAnalyticsID = inserted.Content, ApplicationName = "PDA",
                TriggerPoint = 2, DesignLanguage = "English", UserId = profile.Id
            };
            // GetDesignFileInfo answers "0" before the upload and "1" after it.
            Assert.Equal("0", handler.GetDesignFileInfo(analytics).Content);

            IRestResponse uploaded = handler.SendDesignAnalyticInfo(analytics);
            Assert.Equal(HttpStatusCode.OK, uploaded.StatusCode);
            Assert.Contains("SC6001", uploaded.Content);
            // The uploaded bytes are stored unchanged as the only file in the server's Designs
            // folder.
            Assert.Equal("<SerializedContent>pump skid</SerializedContent>", File.ReadAllText(Directory.GetFiles(Path.Combine(server.DataFolder, "Designs")).Single()));

            Assert.Equal("1", handler.GetDesignFileInfo(analytics).Content);
            // Updating the record with the same details answers with the id that the insert
            // returned.
            Assert.Equal(inserted.Content, handler.UpdateFileInfo(details, analytics).Content);
        }
        [Fact]
        public void DesignDetailsAreSentOnlyUnderAKnownFileIdentity()
        {
            // A random Identity matches no file record, so the first send is refused.
            var calculation = new DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.AnchorForce { NumberOfAnchors = 4 };
            var request = new AnchorForceRequest { Identity = Guid.NewGuid().ToString(), AnchorForceData = calculation };

            // No sign-in happens in this test, so the handler sends no access token here.
            IRestResponse unknown = handler.SendCBPInfo(request);
            Assert.Equal(HttpStatusCode.BadRequest, unknown.StatusCode);
            Assert.Contains("EC5006", unknown.Content);

            // Using the id that InsertFileInfo returns as Identity turns the refused send into an
            // accepted one.
            request.Identity = handler.InsertFileInfo(new FileDetailsAPI { DesignFileName = "Slab", DesignMethod = "ACI 318-14", DesignPreset = "RectangularSlab", DesignType = "Cbp", DesignUnit = "1", VersionNumber = "1.0.0.0", UserID = "fay@example.com" }).Content;
            IRestResponse sent = handler.SendCBPInfo(request);

            Assert.Equal(HttpStatusCode.OK, sent.StatusCode);
            Assert.Contains("SC6001", sent.Content);
            // The server stores the details as "<Identity>.cbp.json", and the anchor count of 4
            // must come back from that JSON.
            var stored = Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(Path.Combine(server.DataFolder, "Designs", request.Identity + ".cbp.json")));
            Assert.Equal(4, (int)stored["AnchorForceData"]["NumberOfAnchors"]);
        }

        /// <summary>The phone number is optional on the profile and activation panels: left unfilled (null) it is not checked.</summary>
        [Fact]
        public async System.Threading.Tasks.Task UnfilledPhoneNumberPassesItsCheck()
        {
            // A null number gives an empty result, both with the default second argument and with
            // false.
            Assert.Empty(await DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.LoginValidations.ValidatePhoneNumber(null));
            Assert.Empty(await DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.LoginValidations.ValidatePhoneNumber(null, false));
        }
    }
}
