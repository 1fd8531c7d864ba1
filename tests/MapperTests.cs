using System.Collections.Generic;
using Lansato.Evvidor.Mappers;
using Xunit;
using Kiosk = Lansato.Evvidor.Models;

namespace Lansato.Evvidor.Tests
{
    public class MapperTests
    {
        [Fact]
        public void MapsTheKioskMachineToTheApiModel()
        {
            var machine = new Kiosk.MachineDTO
            {
                Id = "11111111-1111-1111-1111-111111111111",
                IdCompany = "22222222-2222-2222-2222-222222222222",
                IdUserCreate = "33333333-3333-3333-3333-333333333333",
                Lanes = new List<Kiosk.LaneDTO>()
            };
            var mapped = StockMachineDataMapper.MapStockMachineDataDTO(new Kiosk.StockMachineDataDTO { Machine = machine, StockProductDTO = new List<Kiosk.StockProductDTO>() });
            Assert.Equal(machine.Id, mapped.Machine.Id);
        }
    }
}
