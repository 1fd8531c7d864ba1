/*
 * Exercises LansatoPosWebAPIClient against an in-process HttpMessageHandler instead of a network.
 * Each test gives the handler an answer and makes one call through Sends. It then compares the
 * request line the handler recorded (method, relative path and query, and the start of the body)
 * with an expected prefix, and checks how the response's Content was parsed from that answer. The
 * later facts cover query-string encoding, request-object overloads and headers, XML versus JSON
 * content, empty replies and the constructor's address checks. xUnit builds a new instance for
 * each test, so every test gets a fresh handler and client.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Lansato.Evvidor.LansatoPosWebAPI;
using Lansato.Evvidor.LansatoPosWebAPI.Models;
using Xunit;

namespace Lansato.Evvidor.Tests
{
    /// <summary>
    /// LansatoPosWebAPIClient over a local HttpMessageHandler: what each call sends (method, path
    /// and query, body) and how its response's Content is parsed.
    /// </summary>
    public class ClientTests
    {
        /// <summary>
        /// Records the last request and answers every request with status 200 and the body held in
        /// Answer.
        /// </summary>
        class Handler : HttpMessageHandler
        {
            /// <summary>
            /// Holds the last request as "METHOD path?query body". Each request overwrites it, so
            /// only the most recent call can be checked.
            /// </summary>
            public string Sent;
            /// <summary>
            /// Sends sets this on every call; the default answer is the JSON literal null.
            /// </summary>
            public string Answer = "null";
            /// <summary>The answer's Content-Type; null sends none.</summary>
            public string MediaType = "application/json";
            /// <summary>
            /// Holds the headers of the last request, so a test can read back a header it set.
            /// </summary>
            public HttpRequestHeaders Headers;

            /// <summary>
            /// Awaits the request body before building the answer, so Sent is complete by the time
            /// the client's task ends.
            /// </summary>
            protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                Headers = request.Headers;
                // The leading slash is trimmed from PathAndQuery, so "/machine?page=2" becomes
                // "machine?page=2". A request without content adds nothing after the path, which
                // lets a test compare the whole line.
                Sent = request.Method + " " + request.RequestUri.PathAndQuery.TrimStart('/') + (request.Content == null ? "" : " " + await request.Content.ReadAsStringAsync());
                // When MediaType is null, the body goes out as ByteArrayContent, which carries no
                // Content-Type header; otherwise StringContent sets the given media type with
                // UTF-8.
                return new HttpResponseMessage(HttpStatusCode.OK) { Content = MediaType == null ? new ByteArrayContent(Encoding.UTF8.GetBytes(Answer)) : new StringContent(Answer, Encoding.UTF8, MediaType) };
            }
        }

        readonly Handler handler = new Handler();
        readonly LansatoPosWebAPIClient client;

        public ClientTests()
        {
            // ConstructorRejectsUnusableAddresses shows that an HttpClient with no BaseAddress is
            // refused, so one is set here.
            client = new LansatoPosWebAPIClient(new HttpClient(handler) { BaseAddress = new Uri("http://localhost/") });
        }

        /// <summary>Makes the call with the given answer and checks the start of what was sent.</summary>
        T Sends<T>(string expected, Func<LansatoPosWebAPIClient, Task<T>> call, string answer = "null")
        {
            // Answer is set before the call because the handler reads it while the call runs.
            handler.Answer = answer;
            // Result blocks until the handler has answered, so Sent is filled before the
            // assertion.
            var response = call(client).Result;
            // StartsWith lets the expected text stop early, for instance after the first fields of
            // a JSON body, so later properties need not be spelled out.
            Assert.StartsWith(expected, handler.Sent);
            return response;
        }

        [Fact]
        public void Machines()
        {
            // Page comes before length in the query, and the array answer becomes a list whose
            // first item has Id m1.
            Assert.Equal("m1", Sends("GET machine?page=2&length=10", c => c.Machine.Get(new GetMachineQuery { Page = "2", Length = "10" }), "[{\"Id\":\"m1\"}]").Content[0].Id);
            // The body is the DTO serialized as JSON, starting with its Id and Name properties.
            Sends("POST machine {\"Id\":\"m1\",\"Name\":\"Centro\"", c => c.Machine.Post(new MachineDTO { Id = "m1", Name = "Centro" }));
            Assert.Equal("Centro", Sends("GET machine/m1", c => c.Machine.GetByMachineId("m1"), "{\"Name\":\"Centro\"}").Content.Name);
            // Put takes the body first and the id second, and the id goes into the path.
            Assert.Equal("m1", Sends("PUT machine/m1 {\"Id\":\"m1\"", c => c.Machine.Put(new MachineDTO { Id = "m1" }, "m1"), "{\"Id\":\"m1\"}").Content.Id);
            Assert.Equal("m1", Sends("DELETE machine/m1", c => c.Machine.Delete("m1"), "{\"Id\":\"m1\"}").Content.Id);
            Assert.Equal("m1", Sends("GET machine/machineName/Centro", c => c.Machine.MachineName.Get("Centro"), "{\"Id\":\"m1\"}").Content.Id);
            Assert.Single(Sends("GET machine/machineNameContains/Cen", c => c.Machine.MachineNameContains.Get("Cen"), "[{\"Id\":\"m1\"}]").Content);
            Assert.Single(Sends("GET machine/machineReferenceContains/EVV", c => c.Machine.MachineReferenceContains.Get("EVV"), "[{\"Id\":\"m1\"}]").Content);
            // GetByAdCampaignId takes the campaign id first, yet the path puts the machine id
            // first: ("c1", "m1") becomes machine/m1/c1.
            Assert.Equal("Verano", Sends("GET machine/m1/c1", c => c.Machine.GetByAdCampaignId("c1", "m1"), "{\"Name\":\"Verano\"}").Content.Name);
        }

        [Fact]
        public void Lanes()
        {
            // A JSON number in the answer fills LaneNumber, which is an int.
            Assert.Equal(11, Sends("GET machine/lane/l1", c => c.Machine.MachineLane.Get("l1"), "{\"LaneNumber\":11}").Content.LaneNumber);
            Sends("PUT machine/lane/l1 {\"Id\":\"l1\"", c => c.Machine.MachineLane.Put(new LaneDTO { Id = "l1" }, "l1"));
            Sends("DELETE machine/lane/l1", c => c.Machine.MachineLane.Delete("l1"));
            // The MAC-style text goes into the path unchanged, dashes included.
            Assert.Single(Sends("GET machine/lane/MACAddress/00-1A", c => c.Machine.MachineLane.MACAddress.Get("00-1A"), "[{\"Id\":\"l1\"}]").Content);
            Assert.Single(Sends("GET machine/m1/lane", c => c.Machine.Lane.Get("m1"), "[{\"Id\":\"l1\"}]").Content);
            Sends("POST machine/m1/lane {\"Id\":\"l2\"", c => c.Machine.Lane.Post(new LaneDTO { Id = "l2" }, "m1"));
            // The lane number is the first argument but is written after the machine id: (11,
            // "m1") becomes machine/m1/lane/11.
            Assert.Equal("l1", Sends("GET machine/m1/lane/11", c => c.Machine.Lane.GetByNumberLane(11, "m1"), "{\"Id\":\"l1\"}").Content.Id);
        }

        [Fact]
        public void MachineStock()
        {
            // With Length set and Page left null, only length appears, and no separator comes
            // between the question mark and it.
            Assert.Equal(5, Sends("GET machine/stock?length=5", c => c.Machine.Stock.Get(new GetStockQuery { Length = "5" }), "[{\"StockProductDTO\":[{\"Stock\":5}]}]").Content[0].StockProductDTO[0].Stock);
            Assert.Single(Sends("GET machine/stock/machineStockContainsReference?Reference=EVV", c => c.Machine.Stock.MachineStockContainsReference.Get(new GetMachineStockContainsReferenceQuery { Reference = "EVV" }), "[{}]").Content);
            Assert.Single(Sends("GET machine/stock/machineStockContainsName?Name=Cen", c => c.Machine.Stock.MachineStockContainsName.Get(new GetMachineStockContainsNameQuery { Name = "Cen" }), "[{}]").Content);
            // The machine id is the second argument, and the nested answer is parsed through
            // MachineMobileDTO and its lanes down to CurrentStock.
            Assert.Equal(3, Sends("GET machine/m1/machineStock", c => c.Machine.MachineStock.Get("token", "m1"), "{\"MachineMobileDTO\":{\"LanesMobileDTO\":[{\"CurrentStock\":3}]}}").Content.MachineMobileDTO.LanesMobileDTO[0].CurrentStock);
            // SendFullStock posts the machine DTO as the body under that machine's path.
            Sends("POST machine/m1/machineStock/SendFullStock {\"Id\":\"m1\"", c => c.Machine.MachineStock.SendFullStock.Post(new MachineDTO { Id = "m1" }, "m1"));
        }

        [Fact]
        public void Products()
        {
            // Page alone gives product?page=1 with no length.
            Assert.Single(Sends("GET product?page=1", c => c.Product.Get(new GetProductQuery { Page = "1" }), "[{}]").Content);
            Sends("POST product {\"Id\":\"p1\"", c => c.Product.Post(new ProductDTO { Id = "p1" }));
            Assert.Equal("Agua", Sends("GET product/p1", c => c.Product.GetByProductId("p1"), "{\"Description\":\"Agua\"}").Content.Description);
            Sends("PUT product/p1 {\"Id\":\"p1\"", c => c.Product.Put(new ProductDTO { Id = "p1" }, "p1"));
            Sends("DELETE product/p1", c => c.Product.Delete("p1"));
            Assert.Equal("p1", Sends("GET product/productLansatoCode/AGU050", c => c.Product.ProductLansatoCode.Get("AGU050"), "{\"Id\":\"p1\"}").Content.Id);
            // Description comes before LansatoCode, and the two are joined by an ampersand.
            Assert.Single(Sends("GET product/productContainsFilters?Description=Agua&LansatoCode=AGU", c => c.Product.ProductContainsFilters.Get(new GetProductContainsFiltersQuery { Description = "Agua", LansatoCode = "AGU" }), "[{}]").Content);
        }

        [Fact]
        public void Devices()
        {
            Assert.Equal("Android", Sends("GET device?page=1&length=2", c => c.Device.Get(new GetDeviceQuery { Page = "1", Length = "2" }), "[{\"OperatingSystem\":\"Android\"}]").Content[0].OperatingSystem);
        }

        [Fact]
        public void AdCampaigns()
        {
            Assert.Single(Sends("GET adCampaign?length=3", c => c.AdCampaign.Get(new GetAdCampaignQuery { Length = "3" }), "[{}]").Content);
            // Null properties are still written, so the body starts with "Id":null when no id is
            // set.
            Assert.Equal("c1", Sends("POST adCampaign {\"Id\":null,\"Name\":\"Verano\"", c => c.AdCampaign.Post(new AdCampaignDTO { Name = "Verano" }), "{\"Id\":\"c1\"}").Content.Id);
            Assert.Equal("Verano", Sends("GET adCampaign/c1", c => c.AdCampaign.GetByAdCampaignId("c1"), "{\"Name\":\"Verano\"}").Content.Name);
            Sends("DELETE adCampaign/c1", c => c.AdCampaign.Delete("c1"));
            // The id is appended straight after machineId with no slash: "m1" gives
            // adCampaign/machineIdm1.
            Assert.Single(Sends("GET adCampaign/machineIdm1", c => c.AdCampaign.MachineIdMachineId.Get("m1"), "[{}]").Content);
        }

        [Fact]
        public void CampaignTypes()
        {
            Assert.Single(Sends("GET adCampaign/campaignType", c => c.AdCampaign.CampaignType.Get(), "[{}]").Content);
            // PUT on campaignType carries no id in the path; the id travels only in the body.
            Assert.Equal("t1", Sends("PUT adCampaign/campaignType {\"Id\":\"t1\"", c => c.AdCampaign.CampaignType.Put(new CampaignTypeDTO { Id = "t1" }), "{\"Id\":\"t1\"}").Content.Id);
            Assert.Equal("Video", Sends("GET adCampaign/campaignType/t1", c => c.AdCampaign.CampaignType.GetByCampaignTypeId("t1"), "{\"Name\":\"Video\"}").Content.Name);
            Sends("DELETE adCampaign/campaignType/t1", c => c.AdCampaign.CampaignType.Delete("t1"));
        }

        [Fact]
        public void CampaignMachinesAndUsers()
        {
            // The AdCampaignMachine segment keeps its capital letters in the path.
            Assert.Single(Sends("GET adCampaign/AdCampaignMachine", c => c.AdCampaign.AdCampaignMachine.Get(), "[{}]").Content);
            Assert.Equal("cm1", Sends("POST adCampaign/AdCampaignMachine {\"Id\":null,\"IdMachine\":\"m1\"", c => c.AdCampaign.AdCampaignMachine.Post(new AdCampaignMachineDTO { IdMachine = "m1" }), "{\"Id\":\"cm1\"}").Content.Id);
            // Only the prefix up to the first argument is checked here, whatever the other two ids
            // add.
            Sends("GET adCampaign/AdCampaignMachine/cm1", c => c.AdCampaign.AdCampaignMachine.GetByAdCampaignIdMachineId("cm1", "c1", "m1"));
            Assert.Equal("m1", Sends("GET adCampaign/AdCampaignMachine/cm1", c => c.AdCampaign.AdCampaignMachine.GetByAdCampaignMachineId("cm1"), "{\"IdMachine\":\"m1\"}").Content.IdMachine);
            // A bare 1 in the answer parses to the decimal 1m that Delete's Content holds.
            Assert.Equal(1m, Sends("DELETE adCampaign/AdCampaignMachine/cm1", c => c.AdCampaign.AdCampaignMachine.Delete("cm1"), "1").Content);
            // The query property IdUser is written as idUser.
            Assert.Equal("u1", Sends("GET adCampaign/AdCampaignMachine/cu1?idUser=u1", c => c.AdCampaign.AdCampaignMachine.GetByAdCampaignsUserId("cu1", new GetByAdCampaignsUserIdAdCampaignMachineQuery { IdUser = "u1" }), "{\"IdUserAppMobile\":\"u1\"}").Content.IdUserAppMobile);
            Assert.Single(Sends("GET adCampaign/AdCampaignMachine/CampaignUser", c => c.AdCampaign.AdCampaignMachine.CampaignUser.Get(), "[{}]").Content);
        }

        [Fact]
        public void CampaignLanes()
        {
            // The three query values appear in this order: idAdCampaign, idMachine,
            // numberPromProd.
            Sends("DELETE AdCampaignMachineLane?idAdCampaign=c1&idMachine=m1&numberPromProd=2", c => c.AdCampaignMachineLane.Delete(new DeleteAdCampaignMachineLaneQuery { IdAdCampaign = "c1", IdMachine = "m1", NumberPromProd = "2" }));
            // The selected lanes travel as GuidObject items whose Id is a plain string.
            var lanes = new PutNewAdCampaignsMachineLanesDTO { ListIdsSelectedLanes = new List<GuidObject> { new GuidObject { Id = "l1" } }, IdCampaign = "c1", IdMachine = "m1" };
            Assert.Equal("m1", Sends("PUT AdCampaignsAsociatedMachine {\"ListIdsSelectedLanes\":[{\"Id\":\"l1\"}]", c => c.AdCampaignsAsociatedMachine.Put(lanes), "{\"Id\":\"m1\"}").Content.Id);
            Sends("DELETE AdCampaignsAsociatedMachine?idAdCampaign=c1&idMachine=m1", c => c.AdCampaignsAsociatedMachine.Delete(new DeleteAdCampaignsAsociatedMachineQuery { IdAdCampaign = "c1", IdMachine = "m1" }));
        }

        [Fact]
        public void MultimediaElements()
        {
            Assert.Single(Sends("GET MultimediaElement", c => c.MultimediaElement.Get(), "[{}]").Content);
            Assert.Equal("me1", Sends("PUT MultimediaElement {\"Id\":\"me1\"", c => c.MultimediaElement.Put(new MultimediaElementDTO { Id = "me1" }), "{\"Id\":\"me1\"}").Content.Id);
            Assert.Equal("Video", Sends("GET MultimediaElement/me1", c => c.MultimediaElement.GetByMultimediaElementId("me1"), "{\"MultimediaType\":\"Video\"}").Content.MultimediaType);
            Assert.Equal(1m, Sends("DELETE MultimediaElement/me1", c => c.MultimediaElement.Delete("me1"), "1").Content);
        }

        [Fact]
        public void MobileUsers()
        {
            Assert.Equal("Lucia", Sends("GET UserAppMobile", c => c.UserAppMobile.Get(), "[{\"Name\":\"Lucia\"}]").Content[0].Name);
            // The answer true parses to a bool Content, and the address goes into the path as it
            // is, with @ left unencoded.
            Assert.True(Sends("GET UserAppMobile/SendEmailToRecoverPassword/lucia@example.com", c => c.UserAppMobile.SendEmailToRecoverPassword.Get("lucia@example.com"), "true").Content);
        }

        [Fact]
        public void ManagementUsers()
        {
            Assert.Single(Sends("GET UserAppGestion", c => c.UserAppGestion.Get(), "[{}]").Content);
            Assert.Equal("g1", Sends("POST UserAppGestion {\"Id\":null,\"UserName\":\"Ana\"", c => c.UserAppGestion.Post(new UserInfoDTO { UserName = "Ana" }), "{\"Id\":\"g1\"}").Content.Id);
            Assert.Equal("g1", Sends("GET UserAppGestion/ana@example.com", c => c.UserAppGestion.GetByUserAppGestionEmail("ana@example.com", "ana@example.com"), "{\"Id\":\"g1\"}").Content.Id);
            Sends("DELETE UserAppGestion/g1", c => c.UserAppGestion.Delete("g1"));
        }

        [Fact]
        public void Accounts()
        {
            // The body's first key is the lowercase userinfo although the property is Userinfo, so
            // the JSON name differs from the C# name.
            Assert.Equal("u1", Sends("POST account/register {\"userinfo\":{\"Id\":null,\"UserName\":\"Ana\"", c => c.Account.Register.Post(new RegisterDTO { Userinfo = new UserInfoDTO { UserName = "Ana" }, Password = "x" }), "{\"Id\":\"u1\"}").Content.Id);
            Sends("POST account/register/registerFacebook {\"Id\":\"u1\"", c => c.Account.Register.RegisterFacebook.Post(new UserInfoDTO { Id = "u1" }));
            Sends("POST account/register/registerGoogle {\"Id\":\"u1\"", c => c.Account.Register.RegisterGoogle.Post(new UserInfoDTO { Id = "u1" }));
            Sends("POST account/register/registerFormApp {\"Id\":\"u1\"", c => c.Account.Register.RegisterFormApp.Post(new UserInfoDTO { Id = "u1" }));
            // The string body is sent raw rather than as a quoted JSON string, after a query in
            // which @ is encoded as %40.
            Assert.Equal("u1", Sends("POST account/loginGestion?Email=ana%40example.com&Password=x body", c => c.Account.LoginGestion.Post("body", new PostLoginGestionQuery { Email = "ana@example.com", Password = "x" }), "{\"Id\":\"u1\"}").Content.Id);
            // RegisterType, a nullable int, is written as 1 after Token.
            Sends("POST account/login?Email=ana%40example.com&Password=x&Token=t&RegisterType=1 body", c => c.Account.Login.Post("body", new PostLoginQuery { Email = "ana@example.com", Password = "x", Token = "t", RegisterType = 1 }));
            Assert.Single(Sends("GET account/user?page=1&length=1", c => c.Account.User.Get(new GetUserQuery { Page = "1", Length = "1" }), "[{}]").Content);
        }

        [Fact]
        public void Providers()
        {
            Assert.Single(Sends("GET Provider?page=1", c => c.Provider.Get(new GetProviderQuery { Page = "1" }), "[{}]").Content);
            Assert.Equal("pr1", Sends("POST Provider {\"Id\":null,\"Name\":\"Norte\"", c => c.Provider.Post(new ProviderDTO { Name = "Norte" }), "{\"Id\":\"pr1\"}").Content.Id);
            Assert.Equal("Norte", Sends("GET Provider/pr1", c => c.Provider.GetByProviderId("pr1"), "{\"Name\":\"Norte\"}").Content.Name);
            Sends("DELETE Provider/pr1", c => c.Provider.Delete("pr1"));
            Assert.Single(Sends("GET Provider/ProviderContainsFilters?Name=Nor&Reference=PR", c => c.Provider.ProviderContainsFilters.Get(new GetProviderContainsFiltersQuery { Name = "Nor", Reference = "PR" }), "[{}]").Content);
        }

        [Fact]
        public void Companies()
        {
            Assert.Single(Sends("GET Company", c => c.Company.Get(), "[{}]").Content);
            Assert.Equal("co1", Sends("POST Company {\"Id\":null,\"Name\":\"Lansa\"", c => c.Company.Post(new CompanyDTO { Name = "Lansa" }), "{\"Id\":\"co1\"}").Content.Id);
            Assert.Equal("Lansa", Sends("GET Company/co1", c => c.Company.GetByCompanyId("co1"), "{\"Name\":\"Lansa\"}").Content.Name);
            Sends("DELETE Company/co1", c => c.Company.Delete("co1"));
        }

        [Fact]
        public void KioskStock()
        {
            // The query key is machineId with a lowercase m, under Evvidor/Stock.
            Assert.Equal(6, Sends("GET Evvidor/Stock?machineId=m1", c => c.Evvidor.EvvidorStock.Get(new GetEvvidorStockQuery { MachineId = "m1" }), "[{\"Stock\":6}]").Content[0].Stock);
            // FullStock answers with one object whose Machine is parsed, not with a list.
            Assert.Equal("m1", Sends("GET Evvidor/FullStock?machineId=m1", c => c.Evvidor.FullStock.Get(new GetFullStockQuery { MachineId = "m1" }), "{\"Machine\":{\"Id\":\"m1\"}}").Content.Machine.Id);
        }

        [Fact]
        public void DistributionLists()
        {
            Assert.Single(Sends("GET DistributionList?length=1", c => c.DistributionList.Get(new GetDistributionListQuery { Length = "1" }), "[{}]").Content);
            Assert.Equal("d1", Sends("POST DistributionList {\"Id\":null,\"Name\":\"Todos\"", c => c.DistributionList.Post(new DistributionListDTO { Name = "Todos" }), "{\"Id\":\"d1\"}").Content.Id);
            Assert.Equal("Todos", Sends("GET DistributionList/d1", c => c.DistributionList.GetByDistributionListId("d1"), "{\"Name\":\"Todos\"}").Content.Name);
            Sends("DELETE DistributionList/d1", c => c.DistributionList.Delete("d1"));
        }

        [Fact]
        public void Incidences()
        {
            Assert.Equal("Atasco", Sends("GET Incidences?page=2&length=1", c => c.Incidences.Get(new GetIncidencesQuery { Page = "2", Length = "1" }), "[{\"IncidenceType\":\"Atasco\"}]").Content[0].IncidenceType);
        }

        [Fact]
        public void PlayList()
        {
            // Cadena comes back as the answer's comma-separated text, unchanged.
            Assert.Equal("v1,v2", Sends("GET PlayList?machineId=m1", c => c.PlayList.Get(new GetPlayListQuery { MachineId = "m1" }), "{\"Cadena\":\"v1,v2\"}").Content.Cadena);
        }

        [Fact]
        public void QueryStringFoldsTheFirstAmpersandEncodesFilterTextAndNeedsAQueryObject()
        {
            // Length alone gives ?length=10, with no leading ampersand after the question mark.
            Sends("GET machine?length=10", c => c.Machine.Get(new GetMachineQuery { Length = "10" }));
            // Filter text is percent-encoded: a space becomes %20, & becomes %26 and # becomes
            // %23, so none of them can split or end the query.
            Sends("GET Provider/ProviderContainsFilters?Name=Agua%20%26%20Gas%23", c => c.Provider.ProviderContainsFilters.Get(new GetProviderContainsFiltersQuery { Name = "Agua & Gas#" }));
            // A null query object sends the bare path.
            Sends("GET machine", c => c.Machine.Get((GetMachineQuery)null));
            // Equal, not StartsWith, rules out a trailing question mark or a body.
            Assert.Equal("GET machine", handler.Sent);
        }

        [Fact]
        public void RequestObjectOverloadsSendTheirBody()
        {
            // MachinePostRequest wraps the DTO and sends the same body as Post called with the DTO
            // itself.
            Sends("POST machine {\"Id\":\"m1\"", c => c.Machine.Post(new MachinePostRequest(new MachineDTO { Id = "m1" })));
            // The id comes from MachineMachineIdUriParameters and fills the path, as the plain Put
            // overload does.
            Sends("PUT machine/m1 {\"Id\":\"m1\"", c => c.Machine.Put(new MachinePutRequest(new MachineMachineIdUriParameters { MachineId = "m1" }, new MachineDTO { Id = "m1" })));
            Sends("POST account/register/registerFacebook {\"Id\":\"u1\"", c => c.Account.Register.RegisterFacebook.Post(new RegisterFacebookPostRequest(new UserInfoDTO { Id = "u1" })));
        }

        [Fact]
        public void RequestObjectHeadersAreSent()
        {
            // HttpRequestHeaders has no public constructor, so a throwaway HttpRequestMessage
            // supplies an empty collection.
            var headers = new HttpRequestMessage().Headers;
            headers.Add("X-Machine", "EVV-001");
            // With IdMachine null, only idAdCampaign is in the query, and the RawHeaders set on
            // the request object must reach the outgoing request.
            Sends("DELETE AdCampaignsAsociatedMachine?idAdCampaign=c1", c => c.AdCampaignsAsociatedMachine.Delete(new AdCampaignsAsociatedMachineDeleteRequest(new DeleteAdCampaignsAsociatedMachineQuery { IdAdCampaign = "c1" }) { RawHeaders = headers }));
            Assert.Equal(new[] { "EVV-001" }, handler.Headers.GetValues("X-Machine"));
        }

        [Fact]
        public void ContentIsReadAsXmlOnlyWhenTheTypeNamesXmlAlone()
        {
            // An application/xml answer is read as XML, with element names that follow the types,
            // as in ProductDTO, boolean and ArrayOfProviderDTO.
            handler.MediaType = "application/xml";
            Assert.Equal("Agua", Sends("GET product/p1", c => c.Product.GetByProductId("p1"), "<ProductDTO><Description>Agua</Description></ProductDTO>").Content.Description);
            Assert.True(Sends("GET UserAppMobile/SendEmailToRecoverPassword/a@b.c", c => c.UserAppMobile.SendEmailToRecoverPassword.Get("a@b.c"), "<boolean>true</boolean>").Content);
            Assert.Equal("Norte", Sends("GET Provider", c => c.Provider.Get(new GetProviderQuery()), "<ArrayOfProviderDTO><ProviderDTO><Name>Norte</Name></ProviderDTO></ArrayOfProviderDTO>").Content[0].Name);
            // Switching back shows that the same call reads JSON again.
            handler.MediaType = "application/json";
            Assert.Equal("Agua", Sends("GET product/p1", c => c.Product.GetByProductId("p1"), "{\"Description\":\"Agua\"}").Content.Description);
        }

        [Fact]
        public void ContentOfAnEmptyReplyWithoutContentTypeIsNull()
        {
            // With no Content-Type and an empty body, every call here yields null Content, whether
            // it returns one object or a list.
            handler.MediaType = null;
            Assert.Null(Sends("DELETE adCampaign/c1", c => c.AdCampaign.Delete("c1"), "").Content);
            Assert.Null(Sends("GET Provider", c => c.Provider.Get(new GetProviderQuery()), "").Content);
            Assert.Null(Sends("GET machine/m1", c => c.Machine.GetByMachineId("m1"), "").Content);
            Assert.Null(Sends("POST account/register/registerFacebook", c => c.Account.Register.RegisterFacebook.Post(new UserInfoDTO()), "").Content);
            Assert.Null(Sends("GET Incidences", c => c.Incidences.Get(new GetIncidencesQuery()), "").Content);
        }

        [Fact]
        public void ConstructorRejectsUnusableAddresses()
        {
            // Blank text is refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => new LansatoPosWebAPIClient(" "));
            // An address that still holds a {machineId} placeholder is refused, and the message
            // names the placeholder.
            Assert.Contains("machineId", Assert.Throws<InvalidOperationException>(() => new LansatoPosWebAPIClient("http://localhost/{machineId}/")).Message);
            // An HttpClient without a BaseAddress is refused.
            Assert.Throws<InvalidOperationException>(() => new LansatoPosWebAPIClient(new HttpClient()));
        }
    }
}
