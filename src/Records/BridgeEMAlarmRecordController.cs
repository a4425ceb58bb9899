/*
 * Read-only HTTP access to alarm records at /api/ics/bridge-em/records/alarm-record: one record by
 * id, or a paged list shaped by BridgeEMAlarmRecordGetListInput. Both are forwarded unchanged to
 * the injected alarm record application service.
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
    [Route("/api/ics/bridge-em/records/alarm-record")]
    public class BridgeEMAlarmRecordController : BridgeEMController, IBridgeEMAlarmRecordAppService
    {
        private readonly IBridgeEMAlarmRecordAppService _service;
        public BridgeEMAlarmRecordController(IBridgeEMAlarmRecordAppService service)
        {
            _service = service;
        }
        /// <summary>
        /// id has no FromRoute attribute but still binds from the {id} segment, since MVC matches
        /// route values to parameters by name.
        /// </summary>
        [HttpGet]
        [Route("{id}")]
        public virtual Task<BridgeEMAlarmRecordDto> GetAsync(Guid id)
        {
            return _service.GetAsync(id);
        }

        [HttpGet]
        [Route("")]
        public virtual Task<PagedResultDto<BridgeEMAlarmRecordDto>> GetListAsync(BridgeEMAlarmRecordGetListInput input)
        {
            return _service.GetListAsync(input);
        }
        
    }
}
