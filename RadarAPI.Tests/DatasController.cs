using Asp.Versioning;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Model.Types;

namespace Radar.API.Controllers.Comercial.V1
{
    // A controller of the Comercial namespace that echoes its query dates: the tests join it to the API's start.
    [Authorize]
    [ApiVersion("1")]
    public class DatasController : ControllerBase
    {
        [HttpGet]
        public IActionResult Get([FromQuery] DateOnly data, [FromQuery] MonthYear competencia, [FromQuery] DateTime dataHora) =>
            Ok(new { data, competencia, dataHora, vazia = DateOnly.MinValue });
    }
}
