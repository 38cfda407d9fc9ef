using System.Net.Json;

namespace Telsavex.Quatano.Service.Channel
{
}
