/*
 * Drives HomeController directly, as MVC would, over resources named by app settings. These are a
 * copy of the sample Machine.xml at RouteXMLfile, a lane stock text at pathTxtFileStockMachine,
 * and a TcpListener on UrlPythonApiServices' port that answers one request as the dispensing
 * service. Every test starts from the same XML and stock text, and parallel runs are off because
 * all tests share these files and that port. The facts follow the kiosk flow: product list,
 * product partial, purchase, finish screen and an XML round trip.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.SessionState;
using Lansato.Evvidor.Controllers;
using Lansato.Evvidor.Models;
using Lansato.Evvidor.Repositories;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Lansato.Evvidor.Tests
{
    /// <summary>
    /// HomeController as MVC calls it: a controller context with a session, the sample machine XML,
    /// a lane stock file and a local listener in place of the dispensing service.
    /// </summary>
    public class KioskTests
    {
        /// <summary>
        /// Product ids as they appear in the sample Machine.xml; the tests look them up in the
        /// view's price and lane lists.
        /// </summary>
        const string Agua = "0a1b2c3d-4e5f-4a6b-8c7d-9e0f1a2b3c4d";
        const string Cola = "1b2c3d4e-5f6a-4b7c-9d8e-0f1a2b3c4d5e";
        const string Patatas = "2c3d4e5f-6a7b-4c8d-8e9f-1a2b3c4d5e6f";
        /// <summary>
        /// Comma-separated lane:stock pairs, so lane 11 holds 5 units and lane 12 holds none.
        /// </summary>
        const string SampleStock = "11:5,12:0,21:3,22:4,31:2";

        /// <summary>
        /// An in-memory session whose indexer returns null for a name never set instead of
        /// throwing.
        /// </summary>
        class Session : HttpSessionStateBase
        {
            readonly Dictionary<string, object> values = new Dictionary<string, object>();
            public override object this[string name]
            {
                get { object value; return values.TryGetValue(name, out value) ? value : null; }
                set { values[name] = value; }
            }
        }

        class Context : HttpContextBase
        {
            readonly Session session = new Session();
            public override HttpSessionStateBase Session { get { return session; } }
        }

        readonly HomeController controller = new HomeController();
        /// <summary>
        /// This is the same setting XMLRepository writes to, so the controller's updates land in
        /// the file this test reads.
        /// </summary>
        readonly string xmlPath = Path.GetFullPath(ConfigurationManager.AppSettings["RouteXMLfile"]);

        public KioskTests()
        {
            // Overwrites the working XML with the sample, undoing any change a previous test made.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Machine.xml"), xmlPath, true);
            WriteStock(SampleStock);
            // Controller.Session comes from the controller context, so this supplies the in-memory
            // session.
            controller.ControllerContext = new ControllerContext(new Context(), new RouteData(), controller);
        }

        static void WriteStock(string text)
        {
            File.WriteAllText(Path.GetFullPath(ConfigurationManager.AppSettings["pathTxtFileStockMachine"]), text);
        }

        /// <summary>Answers one request with the given body, as the service does (HTTP/1.0, body up to the
        /// close), and returns the path and query it got.</summary>
        static Task<string> Dispatcher(string body)
        {
            // Listens on loopback at the port taken from UrlPythonApiServices.
            var url = new Uri(ConfigurationManager.AppSettings["UrlPythonApiServices"]);
            var listener = new TcpListener(IPAddress.Loopback, url.Port);
            // Start runs before the task is returned, so the controller can connect even before
            // the task begins accepting.
            listener.Start();
            return Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                using (var stream = client.GetStream())
                {
                    var requestLine = new StreamReader(stream).ReadLine();
                    // No Content-Length is sent, so the client reads the body until the connection
                    // closes.
                    var bytes = Encoding.UTF8.GetBytes("HTTP/1.0 200 OK\r\nContent-Type: application/json\r\n\r\n" + body);
                    stream.Write(bytes, 0, bytes.Length);
                    listener.Stop();
                    // The second token of the request line is the target, for example /Finish.
                    return requestLine.Split(' ')[1];
                }
            });
        }

        ViewResult StartBuy(string stock)
        {
            WriteStock(stock);
            return (ViewResult)controller.StartBuy();
        }

        static double Price(ViewResult view, string idProduct)
        {
            return ((List<IdPriceProduct>)view.ViewBag.Prices).Single(p => p.IdProduct == idProduct).Price;
        }

        static string Carril(ViewResult view, string idProduct)
        {
            return ((List<IdCarril>)view.ViewBag.Carriles).Single(c => c.IdProduct == idProduct).Carril;
        }

        [Fact]
        public void IndexShowsTheHomeScreen()
        {
            Assert.IsType<ViewResult>(controller.Index());
        }

        [Fact]
        public void StartBuyShowsEachProductWithStockPriceAndLane()
        {
            var view = StartBuy(SampleStock);
            var stock = ((List<StockProductDTO>)view.Model).ToDictionary(s => s.ProductDTO.Id, s => s.Stock);

            // Lane 12 has no stock and lane 22 belongs to a campaign: neither counts nor prices.
            Assert.Equal(new Dictionary<string, int> { { Agua, 5 }, { Cola, 3 }, { Patatas, 2 } }, stock);
            Assert.Equal(1.0, Price(view, Agua));
            Assert.Equal(1.1, Price(view, Patatas));
            Assert.Equal("11", Carril(view, Agua));
            Assert.Equal("31", Carril(view, Patatas));
        }

        [Theory]
        [InlineData("11:5,12:2,21:3,22:4,31:2", 1.2, "11")]
        [InlineData("11:0,12:0,21:3,22:4,31:2", -1.0, "00")]
        public void PriceIsTheHighestOfTheEligibleLanesAndTheLaneTheFirstOne(string stock, double price, string carril)
        {
            // With lane 12 stocked again, Agua's price rises to 1.2 but its lane stays 11, the
            // first eligible one; with lanes 11 and 12 both empty, the view carries -1.0 and lane
            // "00".
            var view = StartBuy(stock);

            Assert.Equal(price, Price(view, Agua));
            Assert.Equal(carril, Carril(view, Agua));
        }

        [Theory]
        [InlineData("No response.")]
        [InlineData("11:5,21")]
        public void StartBuyGoesBackToIndexWithoutUsableStock(string stock)
        {
            // Free text and an entry without a colon both count as unusable stock.
            WriteStock(stock);

            var redirect = Assert.IsType<RedirectToRouteResult>(controller.StartBuy());
            Assert.Equal("Index", redirect.RouteValues["action"]);
        }

        [Fact]
        public void StartBuyShowsTheErrorViewWhenTheXmlCannotBeRead()
        {
            // Deleting the copied XML makes the read fail with FileNotFoundException, and the
            // error view's model text carries that name.
            File.Delete(xmlPath);

            var view = Assert.IsType<ViewResult>(controller.StartBuy());
            Assert.Equal("Error", view.ViewName);
            Assert.Contains("FileNotFoundException", (string)view.Model);
        }

        [Fact]
        public void GetPartialOpenProductShowsTheProductWithThePrices()
        {
            // StartBuy runs first, as on the kiosk, and the partial's prices then include Cola at
            // 1.5.
            StartBuy(SampleStock);
            var product = new ProductDTO { Id = Cola, Description = "Refresco de cola 33cl" };

            var partial = Assert.IsType<PartialViewResult>(controller.GetPartialOpenProduct(product));
            Assert.Equal("PartialOpenProduct", partial.ViewName);
            Assert.Same(product, partial.Model);
            Assert.Equal(1.5, ((List<IdPriceProduct>)partial.ViewBag.Prices).Single(p => p.IdProduct == Cola).Price);
        }

        [Fact]
        public void BuyProductReleasesTheLaneAndLowersItsStockInTheXml()
        {
            StartBuy(SampleStock);
            // The listener starts before BuyProduct because the purchase returns the service's
            // status, so it must get an answer.
            var request = Dispatcher("{\"Status\":\"OK\",\"Mensaje\":\"Carril liberado\"}");

            Assert.Equal("OK", controller.BuyProduct(new Guid(Cola)));
            // Lane 21 goes to the service as the digits 2,1, together with the price 1.5.
            Assert.Equal("/Dispacher?Carril=2,1&Precio=1.5", request.Result);
            var machine = new XMLRepository().GetStockMachineDataFromXML(xmlPath).Machine;
            // A successful release lowers lane 21 from 3 to 2 in the XML file.
            Assert.Equal(2, machine.Lanes.Single(l => l.LaneNumber == 21).CurrentStock);
        }

        [Theory]
        [InlineData("KO", "Pago rechazado:Credito insuficiente", "Credito insuficiente")]
        [InlineData("XX", "Sin respuesta", "Se ha producido un error en la compra. Pulse Aceptar y continue con la compra.")]
        [InlineData(null, "no service listens", "Se ha producido un error en la compra. Pulse Aceptar y continue con la compra.")]
        public void BuyProductWithoutOkLeavesTheStock(string status, string mensaje, string expected)
        {
            StartBuy(SampleStock);
            // With a null status nothing listens on the port, so the call fails; Task.FromResult
            // keeps the later Wait harmless.
            var request = status == null ? Task.FromResult(mensaje) : Dispatcher("{\"Status\":\"" + status + "\",\"Mensaje\":\"" + mensaje + "\"}");

            // KO returns the text after the colon, while any other status or a failed call gives
            // the generic message.
            Assert.Equal(expected, controller.BuyProduct(new Guid(Cola)));
            request.Wait();
            // Both the session copy under FullStockMachine and the XML keep lane 21 at 3.
            var session = (StockMachineDataDTO)controller.Session["FullStockMachine"];
            Assert.Equal(3, session.Machine.Lanes.Single(l => l.LaneNumber == 21).CurrentStock);
            Assert.Equal(3, new XMLRepository().GetStockMachineDataFromXML(xmlPath).Machine.Lanes.Single(l => l.LaneNumber == 21).CurrentStock);
        }

        [Fact]
        public void FinallyScreenClearsTheTokenTellsTheServiceToFinishAndShowsWithoutIt()
        {
            controller.Session["Token"] = "token";
            var request = Dispatcher("{\"Status\":\"OK\",\"Mensaje\":\"\"}");

            // The first call, made with a token, sends /Finish to the service and clears Token
            // from the session.
            Assert.IsType<ViewResult>(controller.FinallyScreen());
            Assert.Null(controller.Session["Token"]);
            Assert.Equal("/Finish", request.Result);
            Assert.IsType<ViewResult>(controller.FinallyScreen());
        }

        [Fact]
        public void XmlRepositoryWritesAndReadsBackTheSameMachine()
        {
            var repository = new XMLRepository();
            var original = repository.GetStockMachineDataFromXML(xmlPath);
            original.Machine.Lanes[0].CurrentStock = 9;

            // The write goes to RouteXMLfile, which is xmlPath, so the read sees the changed stock
            // of 9.
            repository.CreateXMLfileFromStockDataBase(original);
            var read = repository.GetStockMachineDataFromXML(xmlPath);

            Assert.Equal(original.Machine.Id, read.Machine.Id);
            Assert.Equal(original.Machine.Lanes.Select(l => l.LaneNumber + ":" + l.CurrentStock + ":" + l.Price + ":" + l.IdProduct), read.Machine.Lanes.Select(l => l.LaneNumber + ":" + l.CurrentStock + ":" + l.Price + ":" + l.IdProduct));
            Assert.Equal(original.Machine.Lanes[3].ListAsociatedAdCampaigns[0].IdAdCampaignMachine, read.Machine.Lanes[3].ListAsociatedAdCampaigns[0].IdAdCampaignMachine);
            Assert.Equal(original.StockProductDTO.Select(s => s.ProductDTO.Description), read.StockProductDTO.Select(s => s.ProductDTO.Description));
        }
    }
}
