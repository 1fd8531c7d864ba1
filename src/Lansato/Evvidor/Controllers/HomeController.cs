using Lansato.Evvidor.Models;
using Lansato.Evvidor.Repositories;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Web.Mvc;

namespace Lansato.Evvidor.Controllers
{
    public class HomeController : Controller
    {
        ApiLansatoRepsository apiLansatoRepository = new ApiLansatoRepsository();
        XMLRepository xmlRepository = new XMLRepository();

        // GET: Home

        public ActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// Mostramos la pantalla con el stock y cargamos en variables de sesión las listas de productos y precios
        /// </summary>
        /// <returns></returns>
        public ActionResult StartBuy()
        {
            StockMachineDataDTO stockFromXml;
            List<StockProductDTO> listReturn;

            //obtenemos los datos de la máquina desde el XML
            try
            {
                var stockMachineData = xmlRepository.GetStockMachineDataFromXML(ConfigurationManager.AppSettings["RouteXMLfile"]);
                Session["FullStockMachine"] = stockMachineData;
            }
            catch (Exception ex)
            {
                return View("Error", (object)ex.ToString());
            }

            //Obtenemos la lista con los datos para generar el stock
            listReturn = GetStockFromCCM();

            //Obtenemos el FullStock a partir de lo que tenemos el la variable de sesión
            stockFromXml = (StockMachineDataDTO)Session["FullStockMachine"];

            //si no hay stock hay un problema y volvemos a la pantalla de inicio
            if (listReturn == null)
            {
                return RedirectToAction("Index");
            }

            //cargarmos lista productos precios
            ViewBag.Prices = GetPrices(stockFromXml, listReturn);
            //cargarmos lista carriles productos
            ViewBag.Carriles = GetCarriles(stockFromXml, listReturn);

            //Devolvemos el stock en la respuesta de esta petición
            return View(listReturn);
        }

        /// <summary>
        /// Obtenemos un listado con el Stock de la máquina desde el archivo de texto y lo mezclamos con el existente en la variable de sesión.
        /// </summary>
        /// <returns></returns>
        private List<StockProductDTO> GetStockFromCCM()
        {
            StockMachineDataDTO FullStockMachine = (StockMachineDataDTO)Session["FullStockMachine"];

            //Metodo para devolver el Stock de los carriles desde el archivo de texto
            string respuesta = GetstockMachineFromFileTxt();

            if (respuesta == null)
            {
                return null;
            }

            // This literal marks a stock file with no usable data, so the screen is not built from
            // it.
            if (respuesta == "No response.")
            {
                return null;
            }

            // Any parse failure in the file, such as a non-numeric count or an entry without a
            // colon, is caught here and treated as having no stock.
            try
            {
                return MergeStocksAndGetStockProductList(respuesta, FullStockMachine);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Obtener el stock de la máquina desde el archivo de texto donde guardamos la respuesta del API del CCM. El archivo de texto lo actualizamos desde el metodo de UpdateStockInStartMethod()
        /// </summary>
        /// <returns></returns>
        private string GetstockMachineFromFileTxt()
        {
            return System.IO.File.ReadAllText(ConfigurationManager.AppSettings["pathTxtFileStockMachine"], Encoding.UTF8);
        }

        /// <summary>
        /// Mezclamos la lista obtenida en el API del CCM y la lista de DTO's para obtener el stock total de cada producto.
        /// </summary>
        /// <param name="respuesta"></param>
        /// <param name="FullStockMachine"></param>
        /// <returns></returns>
        private List<StockProductDTO> MergeStocksAndGetStockProductList(string respuesta, StockMachineDataDTO FullStockMachine)
        {
            // The file is expected to hold comma-separated "lane:count" entries, e.g.
            // "11:5,12:0,21:3".
            string[] machineLanesStock = respuesta.Split(',');

            return MergeWithXmlFileAndStockFromCCM(machineLanesStock, FullStockMachine);
        }

        /// <summary>
        /// Pasa la máquina del CCM a los carriles y PVP del XML. A continuación crea el objeto que vamos a usar para pasar el stock de productos para pintar la pantalla
        /// </summary>
        /// <param name="machineLanesStock"></param>
        /// <param name="FullStockMachine"></param>
        /// <returns></returns>
        private List<StockProductDTO> MergeWithXmlFileAndStockFromCCM(string[] machineLanesStock, StockMachineDataDTO FullStockMachine)
        {
            //En esta fase recorremos los carriles de la máquina (desde el XML) e incluimos el concepto del stock (el que viene del CCM)
            foreach (LaneDTO laneDto in FullStockMachine.Machine.Lanes)
            {
                for (int i = 0; i < machineLanesStock.Count(); i++)
                {
                    // A lane is matched by the text form of its number, so "011" would not match
                    // lane 11. When the same lane appears twice, the later entry wins.
                    if (laneDto.LaneNumber.ToString() == machineLanesStock[i].Split(':')[0])
                    {
                        // An entry like "11:" gives an empty count, which is stored as 0. An entry
                        // with no colon throws IndexOutOfRange, which GetStockFromCCM turns into
                        // null.
                        if (machineLanesStock[i].Split(':')[1] != null && machineLanesStock[i].Split(':')[1] != "")
                        {
                            laneDto.CurrentStock = Convert.ToInt32(machineLanesStock[i].Split(':')[1]);
                        }
                        else
                        {
                            laneDto.CurrentStock = 0;
                        }
                    }
                }
            }

            //En esta fase recorremos los carriles de la máquina y los ordenamos por ID de producto. Los agrupamos por producto y vemos la suma de carriles que hay. Hay que tener en cuenta que si
            //los carriles están en promoción no los vamos a mostrar.
            List<string> OrdenedListLanes = FullStockMachine.Machine.Lanes.OrderBy(l => l.IdProduct).Select(l => l.IdProduct).ToList();

            // The IDs are sorted, so equal product IDs are next to each other. Comparing with the
            // previous ID then builds each product only once.
            string previousIdProduct = String.Empty;

            List<StockProductDTO> stockProducList = new List<StockProductDTO>();
            foreach (string idProd in OrdenedListLanes)
            {
                if (idProd != null)
                {
                    if (idProd != previousIdProduct)
                    {
                        StockProductDTO newStockProdctDTo = new StockProductDTO();
                        // First throws when the product ID in a lane is absent from the existing
                        // StockProductDTO list. This relies on the list loaded from the XML before
                        // it is replaced below.
                        newStockProdctDTo.ProductDTO = FullStockMachine.StockProductDTO.First(spd => spd.ProductDTO.Id == idProd).ProductDTO;
                        newStockProdctDTo.Stock = 0;
                        //Llegamos al producto aunque no importa si está o no en promoción.
                        //Pero en la fase donde se calcula el stock total para el producto si que vamos a obviar los carriles que estén en promoción.
                        foreach (LaneDTO laneDto in FullStockMachine.Machine.Lanes.Where(l => (l.ListAsociatedAdCampaigns == null || l.ListAsociatedAdCampaigns.Count == 0) && (l.CurrentStock > 0 && l.CurrentStock != null)).ToList())
                        {
                            //En esta fase comprobamos si el producto tiene carriles y nos quedamos con la suma de stock de los carriles. A la misma vez que eliminamos los carriles que estén en promoción

                            if (laneDto.IdProduct == idProd)
                            {

                                newStockProdctDTo.Stock = newStockProdctDTo.Stock + laneDto.CurrentStock.Value;
                            }
                        }
                        stockProducList.Add(newStockProdctDTo);
                    }
                    previousIdProduct = idProd;
                }
            }

            // This replaces the XML product list with the merged one. Later calls will look up
            // products in this list, not in the original one.
            FullStockMachine.StockProductDTO = stockProducList;

            Session["FullStockMachine"] = FullStockMachine;

            return FullStockMachine.StockProductDTO.ToList();
        }

        /// <summary>
        /// Guardamos en la variable de sesión el listado de productos y precios
        /// </summary>
        /// <param name="fullStockMachine"></param>
        /// <param name="listReturn"></param>
        /// <returns></returns>
        private List<IdPriceProduct> GetPrices(StockMachineDataDTO fullStockMachine, List<StockProductDTO> listReturn)
        {
            //PRECIOS
            List<IdPriceProduct> listPrices = new List<IdPriceProduct>();
            var lanes = fullStockMachine.Machine.Lanes.Where(l => (l.ListAsociatedAdCampaigns == null || l.ListAsociatedAdCampaigns.Count == 0) && (l.CurrentStock > 0 && l.CurrentStock != null)).ToList();

            foreach (var item in listReturn)
            {
                // If a product sits in several eligible lanes with different prices, the highest
                // price is shown.
                listPrices.Add(new IdPriceProduct() { IdProduct = item.ProductDTO.Id, Price = lanes.Where(l => l.IdProduct == item.ProductDTO.Id).ToList().Count() > 0 ? lanes.Where(l => l.IdProduct == item.ProductDTO.Id).Max(ln => ln.Price).Value : -1 });
            }

            Session["Prices"] = listPrices;

            return listPrices;
        }

        /// <summary>
        /// Guardamos en la variable de sesión el listado de productos y carriles
        /// </summary>
        /// <param name="fullStockMachine"></param>
        /// <param name="listReturn"></param>
        /// <returns></returns>
        private List<IdCarril> GetCarriles(StockMachineDataDTO fullStockMachine, List<StockProductDTO> listReturn)
        {
            //CARRILES
            List<IdCarril> listCarriles = new List<IdCarril>();
            var lanes = fullStockMachine.Machine.Lanes.Where(l => (l.ListAsociatedAdCampaigns == null || l.ListAsociatedAdCampaigns.Count == 0) && (l.CurrentStock > 0 && l.CurrentStock != null)).ToList();

            foreach (var item in listReturn)
            {
                // The first eligible lane in XML order is the one that dispenses. Its number must
                // have at least two digits, because GetResponseFromDispacherService reads the
                // first two characters.
                listCarriles.Add(new IdCarril() { IdProduct = item.ProductDTO.Id, Carril = lanes.Where(l => l.IdProduct == item.ProductDTO.Id).ToList().Count() > 0 ? lanes.Where(l => l.IdProduct == item.ProductDTO.Id).First().LaneNumber.ToString() : "00" });
            }

            Session["Carriles"] = listCarriles;

            return listCarriles;
        }

        /// <summary>
        /// Cargamos una vista parcial con el producto seleccionado en la vista de compra
        /// </summary>
        /// <param name="product"></param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetPartialOpenProduct(ProductDTO product)
        {

            ViewBag.Prices = (List<IdPriceProduct>)Session["Prices"];
            return PartialView("PartialOpenProduct", product);
        }

        /// <summary>
        /// Cuando pulsamos el producto para comprarlo llamamos a este método para realizar las tareas de compra
        /// </summary>
        /// <param name="idProduct"></param>
        /// <returns></returns>
        public String BuyProduct(Guid idProduct)
        {
            //obtenemos la lista de carriles y precios
            var carriles = (List<IdCarril>)Session["Carriles"];
            var priceProducts = (List<IdPriceProduct>)Session["Prices"];

            //buscamos el carril y el precio que corresdopde al producto que se ha pulsado
            var carrilAndPrice = carriles.First(c => c.IdProduct == idProduct.ToString());
            var price = priceProducts.First(p => p.IdProduct == idProduct.ToString());

            //llamamos al método para obtener el JSON de respuesta del servicio Python y lo deserializamos
            MensajeJSON respuestaJSON = JsonConvert.DeserializeObject<MensajeJSON>(GetResponseFromDispacherService(carrilAndPrice.Carril, price.Price.ToString()));

            //vemos la respuesta del servicio python, si es OK restamos un producto del carril usado
            if (respuestaJSON.Status == "KO")
            {
                // On KO, the user sees the text after the first colon of Mensaje. A message
                // without a colon throws here.
                return respuestaJSON.Mensaje.Split(':')[1];
            }
            else if (respuestaJSON.Status == "OK")
            {
                //obtenemos el full stock con los datos del stock actualizados
                var FullStockMachine = (StockMachineDataDTO)Session["FullStockMachine"];

                //obtenemos el stock actual por carril despues del pago y restamos un producto
                var currentStockLane = FullStockMachine.Machine.Lanes.First(l => l.LaneNumber.ToString() == carrilAndPrice.Carril).CurrentStock;
                // Stock is lowered only after the service answers OK, and the XML file is
                // rewritten. A lane whose CurrentStock is null stays null.
                FullStockMachine.Machine.Lanes.First(l => l.LaneNumber.ToString() == carrilAndPrice.Carril).CurrentStock = currentStockLane - 1;
                //Guardamos los cambios en la variable de sesión
                Session["FullStockMachine"] = FullStockMachine;
                //creamos el xml file a partir del objeto de sesión
                xmlRepository.CreateXMLfileFromStockDataBase(FullStockMachine);

                return "OK";
            }

            // Any status other than OK or KO ends up here, and the stock is left unchanged.
            return "Se ha producido un error en la compra. Pulse Aceptar y continue con la compra.";
        }

        /// <summary>
        /// Obtenemos la respuesta desde el API de Python que ejecuta la orden de buy product para liberar el carril
        /// </summary>
        /// <param name="laneNumber"></param>
        /// <param name="price"></param>
        /// <returns></returns>
        private string GetResponseFromDispacherService(string laneNumber, string price)
        {
            //obtenemos los datos para hacer la petición de buy
            string decena = laneNumber.Substring(0, 1) + "," + laneNumber.Substring(1, 1);
            string precio = price.Replace(",", ".");

            //creamos el webrequest
            string url = "Dispacher?Carril=" + decena + "&Precio=" + precio;

            HttpWebRequest httpWebRequest = WebRequest.Create(ConfigurationManager.AppSettings["UrlPythonApiServices"] + url) as HttpWebRequest;
            httpWebRequest.Method = "GET";

            HttpWebResponse httpWebResponse;

            try
            {
                httpWebResponse = httpWebRequest.GetResponse() as HttpWebResponse;
            }
            catch (WebException wex)
            {
                httpWebResponse = wex.Response as HttpWebResponse;
            }

            // An unreachable service gives no response and no status, so BuyProduct shows its
            // error message.
            if (httpWebResponse == null)
            {
                return "{}";
            }

            // The response body must be JSON shaped like MensajeJSON, because BuyProduct
            // deserializes it.
            using (httpWebResponse)
            using (var reader = new System.IO.StreamReader(httpWebResponse.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Vista que cargamos cuando finaliza la compra para informar al usuario de que puede retirar su compra. Para mostrar esta vista marcamos a null el token del cliente
        /// </summary>
        /// <returns></returns>
        public ActionResult FinallyScreen()
        {
            //dejamos a null el token de sesión cuando finaliza la compra
            Session["Token"] = null;

            //informamos al servicio Python de que ha finalizado la compra
            SendResponseFinishService();

            return View();
        }

        /// <summary>
        /// Informamos al servicio Python de que ha finalizado la compra
        /// </summary>
        private void SendResponseFinishService()
        {
            string url = "Finish";

            HttpWebRequest httpWebRequest = WebRequest.Create(ConfigurationManager.AppSettings["UrlPythonApiServices"] + url) as HttpWebRequest;
            httpWebRequest.Method = "GET";

            HttpWebResponse httpWebResponse;

            try
            {
                httpWebResponse = httpWebRequest.GetResponse() as HttpWebResponse;
            }
            catch (WebException wex)
            {
                httpWebResponse = wex.Response as HttpWebResponse;
            }

            // An unreachable service gives no response; the final screen is shown all the same.
            if (httpWebResponse == null)
            {
                return;
            }

            using (httpWebResponse)
            using (var reader = new System.IO.StreamReader(httpWebResponse.GetResponseStream()))
            {
                reader.ReadToEnd();
            }
        }

        private string GetMACAddress()
        {
            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
            String sMacAddress = string.Empty;
            // Only the first adapter's address is kept. The returned value is fixed no matter what
            // address is found.
            foreach (NetworkInterface adapter in nics)
            {
                if (sMacAddress == String.Empty)
                {
                    adapter.GetIPProperties();
                    sMacAddress = adapter.GetPhysicalAddress().ToString();
                }
            }
            return "123456789";
        }
    }
}
