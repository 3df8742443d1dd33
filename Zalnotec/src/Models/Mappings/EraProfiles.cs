/*
 * AutoMapper profiles that map sent and received records to their DTOs by matching member names,
 * with one map per profile.
 */
using AutoMapper;
using Zalnotec.Models.ZalnotecInvoices;

namespace Zalnotec.Models.Mappings;

public class EraSentProfile : Profile
{
    public EraSentProfile()
    {
        CreateMap<EraSent, EraSentDto>();
    }
}

internal class EraReceivedProfile : Profile
{
    public EraReceivedProfile()
    {
        CreateMap<EraReceived, EraReceivedDto>();
    }
}
