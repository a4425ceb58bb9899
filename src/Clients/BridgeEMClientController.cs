/*
 * Exposes client create, update, delete and read, an unpaged list and per-client settings under
 * /api/ics/bridge-em/clients/client. The controller implements the same application service
 * interface it receives by injection. Each action only forwards its arguments to that service and
 * returns its task without awaiting it, so validation, mapping and errors all come from the
 * service.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.BridgeEM.Clients.Dtos;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.BridgeEM.Clients
{
    [RemoteService(Name = "BridgeEM")]
    [Route("/api/ics/bridge-em/clients/client")]
    public class BridgeEMClientController : BridgeEMController, IBridgeEMClientAppService
    {
        private readonly IBridgeEMClientAppService _service;
        public BridgeEMClientController(IBridgeEMClientAppService service)
        {
            _service = service;
        }
        [HttpPost]
        [Route("")]
        public virtual Task<BridgeEMClientDto> CreateAsync(CreateUpdateBridgeEMClientDto input)
        {
            return _service.CreateAsync(input);
        }

        [HttpPut]
        [Route("{id}")]
        public virtual Task<BridgeEMClientDto> UpdateAsync([FromRoute]Guid id, CreateUpdateBridgeEMClientDto input)
        {
            return _service.UpdateAsync(id, input);
        }

        [HttpDelete]
        [Route("{id}")]
        public virtual Task DeleteAsync([FromRoute]Guid id)
        {
            return _service.DeleteAsync(id);
        }

        [HttpGet]
        [Route("{id}")]
        public virtual Task<BridgeEMClientDto> GetAsync([FromRoute]Guid id)
        {
            return _service.GetAsync(id);
        }

        [HttpGet]
        [Route("")]
        public virtual Task<PagedResultDto<BridgeEMClientDto>> GetListAsync(BridgeEMClientGetListInput input)
        {
            return _service.GetListAsync(input);
        }
        /// <summary>
        /// The literal segment all outranks the {id} template in routing, so GET .../all reaches
        /// this action rather than GetAsync with a non-Guid id.
        /// </summary>
        [HttpGet]
        [Route("all")]
        public Task<ListResultDto<BridgeEMClientDto>> GetAllListAsync()
        {
            return _service.GetAllListAsync();
        }

        [HttpPost]
        [Route("setting")]
        public Task<BridgeEMClientSettingDto> SaveSettingAsync(UpdateBridgeEMClientSettingDto input)
        {
            return _service.SaveSettingAsync(input);
        }

        /// <summary>
        /// POST setting saves and GET setting/{id} reads; the read takes its key from the route,
        /// while the save takes only its input DTO.
        /// </summary>
        [HttpGet]
        [Route("setting/{id}")]
        public Task<BridgeEMClientSettingDto> GetSettingAsync([FromRoute]Guid id)
        {
            return _service.GetSettingAsync(id);
        }
    }
}
