/*
 * Pushes one kiosk machine, read from a local XML file, to the management API and prints what the
 * API then reports. The first argument is the API's base address and the second is the XML path;
 * the file's data goes through StockMachineDataMapper before use. Every call blocks on Result, so
 * the two posts finish in turn before the two stock queries for the same machine id run.
 */
using System;
using Lansato.Evvidor.LansatoPosWebAPI;
using Lansato.Evvidor.LansatoPosWebAPI.Models;
using Lansato.Evvidor.Mappers;
using Lansato.Evvidor.Repositories;

namespace Lansato.Evvidor.Examples
{
    /// <summary>
    /// Sends a kiosk's machine to the management API and prints the stock that the API then holds.
    /// Usage: FullStock.exe API_URL MACHINE_XML
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var client = new LansatoPosWebAPIClient(args[0]);
            var stock = StockMachineDataMapper.MapStockMachineDataDTO(new XMLRepository().GetStockMachineDataFromXML(args[1]));
            var machineId = stock.Machine.Id;

            Console.WriteLine("Machine.Post: " + client.Machine.Post(stock.Machine).Result.StatusCode);
            Console.WriteLine("SendFullStock: " + client.Machine.MachineStock.SendFullStock.Post(stock.Machine, machineId).Result.StatusCode);

            // Both queries take the id from the mapped XML, so they read back the machine that was
            // just posted.
            var fullStock = client.Evvidor.FullStock.Get(new GetFullStockQuery { MachineId = machineId }).Result.Content;
            Console.WriteLine("FullStock of machine " + fullStock.Machine.Id + ":");
            foreach (var lane in fullStock.Machine.Lanes)
            {
                Console.WriteLine("  lane " + lane.LaneNumber + ": product " + lane.IdProduct + ", stock " + lane.CurrentStock + ", price " + lane.Price + ", campaigns " + lane.ListAsociatedAdCampaigns.Count);
            }

            Console.WriteLine("EvvidorStock:");
            foreach (var product in client.Evvidor.EvvidorStock.Get(new GetEvvidorStockQuery { MachineId = machineId }).Result.Content)
            {
                Console.WriteLine("  product " + product.ProductDTO.Id + ": " + product.Stock);
            }
        }
    }
}
