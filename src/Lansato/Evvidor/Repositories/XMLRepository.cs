/*
 * Converts StockMachineDataDTO to and from XML with XmlSerializer. Reads take any path, but writes
 * always go to the RouteXMLfile app setting and replace any file there. A caller therefore sees
 * its own changes only by reading that same path.
 */
using Lansato.Evvidor.Models;
using System.Configuration;
using System.IO;
using System.Xml.Serialization;

namespace Lansato.Evvidor.Repositories
{
    /// <summary>
    /// Lee y escribe los datos de la máquina en el archivo XML.
    /// </summary>
    public class XMLRepository
    {
        public StockMachineDataDTO GetStockMachineDataFromXML(string path)
        {
            using (var stream = File.OpenRead(path))
            {
                return (StockMachineDataDTO)new XmlSerializer(typeof(StockMachineDataDTO)).Deserialize(stream);
            }
        }

        public void CreateXMLfileFromStockDataBase(StockMachineDataDTO stockMachineData)
        {
            using (var stream = File.Create(ConfigurationManager.AppSettings["RouteXMLfile"]))
            {
                new XmlSerializer(typeof(StockMachineDataDTO)).Serialize(stream, stockMachineData);
            }
        }
    }
}
