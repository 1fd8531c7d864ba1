/*
 * Checks that a stock-machine DTO loaded from Machine.xml is mapped to the API model, covering
 * ids, lane numbers, stock, prices, product descriptions and ad-campaign links. It also checks
 * that malformed machine or lane ids make the mapping return null. Each test gets its own copy
 * through Sample(), so changes made in one test don't carry over to another.
 */
using System;
using System.IO;
using System.Linq;
using Lansato.Evvidor.Mappers;
using Lansato.Evvidor.Repositories;
using Xunit;

namespace Lansato.Evvidor.Tests
{
    public class MapperTests
    {
        /// <summary>
        /// Reads a new DTO from Machine.xml in the test's base directory on every call, so a test
        /// can modify it freely.
        /// </summary>
        static Models.StockMachineDataDTO Sample()
        {
            return new XMLRepository().GetStockMachineDataFromXML(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Machine.xml"));
        }

        [Fact]
        public void MapsTheKioskMachineToTheApiModel()
        {
            var mapped = StockMachineDataMapper.MapStockMachineDataDTO(Sample());

            Assert.Equal("6f1d2c3b-8a47-4e5f-9b10-2c3d4e5f6a71", mapped.Machine.Id);
            Assert.Equal(new int?[] { 11, 12, 21, 22, 31 }, mapped.Machine.Lanes.Select(l => l.LaneNumber));
            Assert.Equal(new int?[] { 5, 0, 3, 4, 2 }, mapped.Machine.Lanes.Select(l => l.CurrentStock));
            // Index 2 is lane 21, given the lane order asserted above.
            Assert.Equal(1.5, mapped.Machine.Lanes[2].Price);
            Assert.Equal(new[] { "Agua mineral 50cl", "Refresco de cola 33cl", "Patatas fritas 40g" }, mapped.StockProductDTO.Select(s => s.ProductDTO.Description));
        }

        [Fact]
        public void IdsAreParsedAsGuidsAndCampaignLanesMapped()
        {
            var sample = Sample();
            // An upper-case company id and a braced lane id must still come out in lowercase,
            // unbraced form, as asserted below.
            sample.Machine.IdCompany = sample.Machine.IdCompany.ToUpperInvariant();
            sample.Machine.Lanes[0].Id = "{" + sample.Machine.Lanes[0].Id + "}";

            var machine = StockMachineDataMapper.MapMachineDto(sample.Machine);

            Assert.Equal(sample.Machine.IdCompany.ToLowerInvariant(), machine.IdCompany);
            Assert.Equal("3a4b5c6d-7e8f-4a9b-8c0d-1e2f3a4b5c01", machine.Lanes[0].Id);
            // Single throws unless this lane has exactly one campaign.
            var campaign = machine.Lanes[3].ListAsociatedAdCampaigns.Single();
            Assert.Equal("8b9c0d1e-2f3a-4b4c-8d5e-6f7a8b9c0d1e", campaign.IdAdCampaignMachine);
            Assert.Equal(machine.Lanes[3].Id, campaign.IdLane);
            Assert.Empty(machine.Lanes[0].ListAsociatedAdCampaigns);
        }

        [Fact]
        public void AMalformedMachineOrLaneIdGivesNull()
        {
            var sample = Sample();
            sample.Machine.Id = "machine-1";
            Assert.Null(StockMachineDataMapper.MapStockMachineDataDTO(sample));

            // Reloads the sample so that only the lane id is malformed in this case.
            sample = Sample();
            sample.Machine.Lanes[1].Id = "lane-12";
            Assert.Null(StockMachineDataMapper.MapStockMachineDataDTO(sample));
        }
    }
}
