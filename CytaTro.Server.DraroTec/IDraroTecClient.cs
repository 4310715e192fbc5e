/*
 * Declares a single asynchronous contract that turns a request and its hosting configuration into
 * a response.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace CytaTro.Server.DraroTec
{
    public interface IDraroTecClient
    {
        /// <summary>
        /// The token defaults to none, so callers may leave it out.
        /// </summary>
        Task<DraroTecResponse> SendAsync(DraroTecRequest request, DraroTecHostingConfig hostingConfig, CancellationToken cancellationToken = default(CancellationToken));
    }
}
