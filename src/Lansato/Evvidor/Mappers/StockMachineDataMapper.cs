/*
 * Converts a stock machine record from the Evvidor models into the POS web API models with
 * AutoMapper. The conversion walks down from the record to its machine, then the machine's lanes,
 * then each lane's product and ad campaign links. Each level builds its own mapper configuration
 * on every call and passes its child objects to the next static method through MapFrom, so the
 * conversion nests in that order. String ids are parsed into Guids on the way, while ad campaign
 * link ids are turned into strings. Only the top method catches exceptions, and the others let
 * them rise to it.
 */
using AutoMapper;
using System;
using System.Collections.Generic;
using Lansato.Evvidor.LansatoPosWebAPI.Models;
using Models = Lansato.Evvidor.Models;

namespace Lansato.Evvidor.Mappers
{
    public class StockMachineDataMapper
    {
        public static StockMachineDataDTO MapStockMachineDataDTO(Lansato.Evvidor.Models.StockMachineDataDTO stockMachineDataDTO)
        {
            // Any exception from the nested machine, lane, product or campaign conversions lands
            // in the catch below, so a caller gets either a fully converted record or null and
            // must check for null.
            try
            {
                var config = new MapperConfiguration(cfg =>
                {
                    // Only Machine is set by hand, and the other members are copied by
                    // AutoMapper's matching of names, so a member added with the same name on both
                    // sides maps with no change here.
                    cfg.CreateMap<Models.StockMachineDataDTO, LansatoPosWebAPI.Models.StockMachineDataDTO>()
                      .ForMember(x => x.Machine, opt => opt.MapFrom(o => MapMachineDto(o.Machine)));
                });

                IMapper mapper = config.CreateMapper();
                return mapper.Map<LansatoPosWebAPI.Models.StockMachineDataDTO>(stockMachineDataDTO);


            }
            catch (Exception ex)
            {
                return null;
            }

        }
        public static MachineDTO MapMachineDto(Models.MachineDTO machineDto)
        {
            var config = new MapperConfiguration(cfg =>
            {
                // Id, IdCompany and IdUserCreate go straight to Guid.Parse, so each must be a
                // valid GUID string, and null or malformed text throws, which makes the top-level
                // conversion yield null. IdProvider alone may be null and becomes a null Guid?,
                // though an empty string still reaches Guid.Parse.
                cfg.CreateMap<Models.MachineDTO, LansatoPosWebAPI.Models.MachineDTO>()
                  .ForMember(x => x.Id, opt => opt.MapFrom(o => Guid.Parse(o.Id)))
                  .ForMember(x => x.IdCompany, opt => opt.MapFrom(o => Guid.Parse(o.IdCompany)))
                  .ForMember(x => x.IdUserCreate, opt => opt.MapFrom(o => Guid.Parse(o.IdUserCreate)))
                  .ForMember(x => x.IdProvider, opt => opt.MapFrom(o => o.IdProvider != null ? (Guid?)Guid.Parse(o.IdProvider) : null))
                  .ForMember(x => x.Lanes, opt => opt.MapFrom(o => MapLanesDto(o.Lanes)))
                  .ForMember(x => x.MachineState, opt => opt.MapFrom(o => o.MachineState))
                  .ForMember(x => x.TactileScreen, opt => opt.MapFrom(o => o.TactileScreen));
            });

            IMapper mapper = config.CreateMapper();
            return mapper.Map<LansatoPosWebAPI.Models.MachineDTO>(machineDto);

        }

        /// <summary>
        /// An exception while converting this lane (a malformed id, say) is passed on, so no blank
        /// lane enters the list and the whole conversion returns null.
        /// </summary>
        public static LaneDTO MapLaneDto(Models.LaneDTO laneDto)
        {
            var config = new MapperConfiguration(cfg =>
            {
                // IdProduct and IdMachine treat both null and empty text as no id and give a null
                // Guid?, while Id has no such check and must parse. For example, IdProduct ""
                // gives null, but Id "" throws.
                cfg.CreateMap<Models.LaneDTO, LansatoPosWebAPI.Models.LaneDTO>()
                   .ForMember(l => l.Id, opt => opt.MapFrom(o => Guid.Parse(o.Id)))
                   .ForMember(l => l.LaneNumber, opt => opt.MapFrom(o => o.LaneNumber))
                   .ForMember(l => l.LaneState, opt => opt.MapFrom(o => o.LaneState))
                   .ForMember(l => l.IdProduct, opt => opt.MapFrom(o => (o.IdProduct != null && o.IdProduct != "") ? (Guid?)Guid.Parse(o.IdProduct) : null))
                   .ForMember(l => l.Producto, opt => opt.MapFrom(o => MapProductDto(o.Producto)))
                   .ForMember(l => l.IdMachine, opt => opt.MapFrom(o => o.IdMachine != null && o.IdMachine != "" ? (Guid?)Guid.Parse(o.IdMachine) : null))
                   .ForMember(l => l.Price, opt => opt.MapFrom(o => Convert.ToDouble(o.Price)))
                   .ForMember(l => l.ListAsociatedAdCampaigns, opt => opt.MapFrom(o => MapAdCampaignMachineLanes(o.ListAsociatedAdCampaigns)));
            });

            IMapper mapper = config.CreateMapper();
            return mapper.Map<LansatoPosWebAPI.Models.LaneDTO>(laneDto);
        }

        public static List<LaneDTO> MapLanesDto(List<Models.LaneDTO> lanesDto)
        {
            List<LansatoPosWebAPI.Models.LaneDTO> lanes = new List<LaneDTO>();
            // Maps one lane per entry and keeps the input order, so an empty list gives an empty
            // list, while a null list fails at the foreach.
            foreach (var laneDto in lanesDto)
            {
                lanes.Add(MapLaneDto(laneDto));
            }

            return lanes;
        }
        /// <summary>
        /// Throws on a null list as well. A failure is passed on like any other in the lane.
        /// </summary>
        public static List<AdCampaignMachineLaneDTO> MapAdCampaignMachineLanes(List<Models.AdCampaignMachineLaneDTO> adCampaignMachines)
        {
            List<AdCampaignMachineLaneDTO> adCampaignMachinesDTO = new List<AdCampaignMachineLaneDTO>();
            foreach (var adCampaignMachine in adCampaignMachines)
            {
                adCampaignMachinesDTO.Add(MapAdCampaignMachineLane(adCampaignMachine));
            }

            return adCampaignMachinesDTO;
        }

        public static AdCampaignMachineLaneDTO MapAdCampaignMachineLane(Models.AdCampaignMachineLaneDTO adCampaignMachine)
        {
            var config = new MapperConfiguration(cfg =>
            {
                // The ids here go the other way: all four are written out with ToString instead of
                // being parsed. AdCampaignMachineDTO is ignored, so this map never sets it.
                cfg.CreateMap<Models.AdCampaignMachineLaneDTO, LansatoPosWebAPI.Models.AdCampaignMachineLaneDTO>()
                      .ForMember(x => x.Id, opt => opt.MapFrom(o => o.Id.ToString()))
                      .ForMember(x => x.IdAdCampaignMachine, opt => opt.MapFrom(o => o.IdAdCampaignMachine.ToString()))
                      .ForMember(x => x.IdAdCampaignProduct, opt => opt.MapFrom(o => o.IdAdCampaignProduct.ToString()))
                      .ForMember(x => x.IdLane, opt => opt.MapFrom(o => o.IdLane.ToString()))
                      .ForMember(x => x.AdCampaignMachineDTO, opt => opt.Ignore());


            });

            IMapper mapper = config.CreateMapper();
            return mapper.Map<LansatoPosWebAPI.Models.AdCampaignMachineLaneDTO>(adCampaignMachine);

        }

        public static ProductDTO MapProductDto(Models.ProductDTO productDto)
        {
            var config = new MapperConfiguration(cfg =>
            {
                // A null or empty product Id gives a default Guid instead of throwing, so a lane
                // whose product carries no id still converts, and any other text must parse as a
                // GUID.
                cfg.CreateMap<Models.ProductDTO, LansatoPosWebAPI.Models.ProductDTO>()
                    .ForMember(x => x.Id, opt => opt.MapFrom(o => (o.Id != null && o.Id != "") ? Guid.Parse(o.Id) : new Guid()))
                    .ForMember(x => x.Description, opt => opt.MapFrom(o => o.Description))
                    .ForMember(x => x.ImageURL, opt => opt.MapFrom(o => o.ImageURL))
                    .ForMember(x => x.LansatoCode, opt => opt.MapFrom(o => o.LansatoCode))
                    .ForMember(x => x.MinLaneStock, opt => opt.MapFrom(o => o.MinLaneStock))
                    .ForMember(x => x.SaleStock, opt => opt.MapFrom(o => o.SaleStock))
                    .ForMember(x => x.LogicDelete, opt => opt.MapFrom(o => o.LogicDelete))
                    .ForMember(x => x.MobileDescription, opt => opt.MapFrom(o => o.MobileDescription));
 });

            IMapper mapper = config.CreateMapper();
            return mapper.Map<LansatoPosWebAPI.Models.ProductDTO>(productDto);

        }
    }
}
