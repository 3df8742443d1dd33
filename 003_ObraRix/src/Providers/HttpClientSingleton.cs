using System.Net.Http;

namespace ObraRix.Providers
{
    /// <summary>
    /// Shared HTTP clients: ptClient for the access-point providers (each handler constructor replaces it),
    /// fiskalClient (HttpClientSingleton.Fiskal.cs) for the tax authority.
    /// </summary>
    internal static partial class HttpClientSingleton
    {
        internal static HttpClient ptClient { get; set; } = new HttpClient();
    }
}
