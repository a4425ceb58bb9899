/*
 * Read-only HTTP access to records under /api/ics/bridge-em/records/record: by id, as a paged
 * list, as a min list, as the current record of a client, and as alarm-type and work-time lists.
 * Each action forwards to the injected record application service and returns its task without
 * awaiting it.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.BridgeEM.Records.Dtos;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.BridgeEM.Records
{
    [RemoteService(Name = "BridgeEM")]
    [Route("/api/ics/bridge-em/records/record")]
    public class BridgeEMRecordController : BridgeEMController, IBridgeEMRecordAppService
    {
        private readonly IBridgeEMRecordAppService _service;
        public BridgeEMRecordController(IBridgeEMRecordAppService service)
        {
            _service = service;
        }
        [HttpGet]
        [Route("{id}")]
        public virtual Task<BridgeEMRecordDto> GetAsync(Guid id)
        {
            return _service.GetAsync(id);
        }

        [HttpGet]
        [Route("")]
        public virtual Task<PagedResultDto<BridgeEMRecordDto>> GetListAsync(BridgeEMRecordGetListInput input)
        {
            return _service.GetListAsync(input);
        }
        /// <summary>
        /// Takes the same input as GetListAsync but returns an unpaged ListResultDto of
        /// BridgeEMRecordMinDto items.
        /// </summary>
        [HttpGet]
        [Route("min-list")]
        public Task<ListResultDto<BridgeEMRecordMinDto>> GetMinListAsync(BridgeEMRecordGetListInput input)
        {
            return _service.GetMinListAsync(input);
        }
        /// <summary>
        /// clientId is not in the route template, so it is bound from the query string, as in GET
        /// .../current?clientId=&lt;guid&gt;.
        /// </summary>
        [HttpGet]
        [Route("current")]
        public Task<BridgeEMRecordDto> GetCurrentAsync(Guid clientId)
        {
            return _service.GetCurrentAsync(clientId);
        }
        [HttpGet]
        [Route("alarm-type-list")]
        public Task<ListResultDto<BridgeEmAlarmTypeListDto>> GetAlarmTypeListAsync(GetAlarmTypeListInputDto input)
        {
            return _service.GetAlarmTypeListAsync(input);
        }


        /// <summary>
        /// Shares its input type and its BridgeEmAlarmTypeListDto result type with
        /// GetAlarmTypeListAsync and differs only in the service method it calls.
        /// </summary>
        [HttpGet]
        [Route("work-time-list")]
        public Task<ListResultDto<BridgeEmAlarmTypeListDto>> GetWorkTimeListAsync(GetAlarmTypeListInputDto input)
        {
            return _service.GetWorkTimeListAsync(input);
        }
    }
}
