using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;

/// <summary>
/// The stand-in Yahoo search and SP-API server on a free port of 127.0.0.1, serving the sample
/// data of stubs/data.json, and program configs that point at it with the sample's appid and token.
/// </summary>
public class ServerFixture : IDisposable
{
    readonly Stubs.StubServer server;
    readonly int port;

    public ServerFixture()
    {
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        server = new Stubs.StubServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json"), port);
        server.Start();
    }

    public string Config(params (string key, string value)[] settings)
    {
        var pointed = new[]
        {
            ("yahoo_api_url", "http://127.0.0.1:" + port + "/ShoppingWebService/V3/itemSearch"),
            ("spapi_url", "http://127.0.0.1:" + port),
            ("yahoo_api_key", "sample-appid"),
            ("spapi_key", "sample-token"),
        };
        return ProgramDriver.NewConfig(pointed.Concat(settings).ToArray());
    }

    public virtual void Dispose() => server.Stop();
}
