// Replacement for the cloud service the SDK calls (not reachable here): the web side. Listens on
// 127.0.0.1 and answers the SDK's calls from the data folder (CloudStore); any other call answers 404.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CloudReplacement
{
    /// <summary>A running cloud replacement. Dispose stops it; Restart starts it again at the same address over the same folder.</summary>
    public sealed class CloudServer : IDisposable
    {
        WebApplication _app;

        CloudServer(WebApplication app, CloudStore store)
        {
            _app = app;
            Store = store;
            BaseUrl = app.Urls.First().TrimEnd('/') + "/";
        }

        /// <summary>Where the SDK finds it (the value for INTEMPX_CLOUD_URL), ending in '/'.</summary>
        public string BaseUrl { get; }

        public CloudStore Store { get; }

        /// <summary>Starts a server on 127.0.0.1 over dataFolder; port 0 takes a free port.</summary>
        public static CloudServer Start(string dataFolder, int port = 0)
        {
            var store = new CloudStore(dataFolder);
            return new CloudServer(Listen(store, port), store);
        }

        public void Restart() => _app = Listen(Store, new Uri(BaseUrl).Port);

        static WebApplication Listen(CloudStore store, int port)
        {
            var builder = WebApplication.CreateSlimBuilder();
            builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
            builder.Logging.ClearProviders();
            var app = builder.Build();
            Map(app, store);
            app.StartAsync().GetAwaiter().GetResult();
            return app;
        }

        public Task WaitForShutdownAsync() => _app.WaitForShutdownAsync();

        public void Dispose()
        {
            _app.StopAsync().GetAwaiter().GetResult();
            ((IDisposable)_app).Dispose();
        }

        static void Map(WebApplication app, CloudStore store)
        {
            app.MapPost("/api/v1/auth/login", Handle(async ctx =>
            {
                var body = await Body(ctx);
                return (200, store.Login(body.Value<string>("username"), body.Value<string>("password")));
            }));
            app.MapPost("/api/v1/auth/token", Handle(ctx =>
                Task.FromResult<(int, object)>((200, new JObject { ["token"] = store.NewToken(Caller(ctx, store)) }))));
            app.MapPost("/api/v1/password-resets", Handle(async ctx =>
            {
                store.RequestPasswordReset(await Body(ctx), false);
                return (200, new JObject { ["message"] = "A reset has been sent." });
            }));
            app.MapPost("/api/v1/password-resets/local", Handle(async ctx =>
            {
                store.RequestPasswordReset(await Body(ctx), true);
                return (200, new JObject { ["message"] = "A reminder has been sent." });
            }));
            app.MapGet("/api/v1/accounts/{accountName}/logger-labels", Handle(ctx =>
            {
                var sinceText = ctx.Request.Query["since"].ToString();
                var since = string.IsNullOrEmpty(sinceText)
                    ? DateTime.MinValue
                    : DateTime.Parse(sinceText, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
                var labels = store.LoggerLabels(Caller(ctx, store), (string)ctx.Request.RouteValues["accountName"], since);
                return Task.FromResult<(int, object)>((200, labels));
            }));
            app.MapPost("/api/v1/uploads", Handle(async ctx =>
            {
                var caller = Caller(ctx, store);
                var upload = store.Upload(caller, await Body(ctx));
                return (201, new JObject { ["uploadId"] = upload.UploadId, ["size"] = upload.Size });
            }));
            app.MapGet("/api/v1/organizations/{organizationId:long}/shipment-locations", Handle(ctx =>
                Task.FromResult<(int, object)>((200, store.Locations(Caller(ctx, store), Organization(ctx))))));
            app.MapPost("/api/v1/organizations/{organizationId:long}/shipments", Handle(async ctx =>
            {
                var caller = Caller(ctx, store);
                return (201, store.CreateShipment(caller, Organization(ctx), await Body(ctx)));
            }));
            app.MapGet("/api/v1/organizations/{organizationId:long}/shipments/{shipmentNumber}", Handle(ctx =>
            {
                var number = (string)ctx.Request.RouteValues["shipmentNumber"];
                return Task.FromResult<(int, object)>((200, store.FindShipment(Caller(ctx, store), Organization(ctx),
                    x => x.Value<string>("shipmentNumber") == number)));
            }));
            app.MapGet("/api/v1/organizations/{organizationId:long}/shipments", Handle(ctx =>
            {
                var configId = ctx.Request.Query["configId"].ToString();
                var serial = ctx.Request.Query["serialNumber"].ToString();
                if (configId.Length == 0 && serial.Length == 0)
                    throw new CloudException(400, "Give configId or serialNumber.");
                Func<JObject, bool> match = configId.Length > 0
                    ? x => CloudStore.Configs(x).Any(c => c.Value<string>("id") == configId)
                    : x => CloudStore.Configs(x).Any(c => c.Value<string>("serialNumber") == serial);
                return Task.FromResult<(int, object)>((200, store.FindShipment(Caller(ctx, store), Organization(ctx), match)));
            }));
        }

        static long Organization(HttpContext ctx) => long.Parse((string)ctx.Request.RouteValues["organizationId"], CultureInfo.InvariantCulture);

        static UserRecord Caller(HttpContext ctx, CloudStore store) =>
            store.Caller(ctx.Request.Headers.Authorization.ToString()) ?? throw new CloudException(401, "Sign in first.");

        static async Task<JObject> Body(HttpContext ctx)
        {
            using (var reader = new StreamReader(ctx.Request.Body))
            {
                try
                {
                    return JObject.Parse(await reader.ReadToEndAsync());
                }
                catch (JsonException)
                {
                    throw new CloudException(400, "The body is not a JSON object.");
                }
            }
        }

        /// <summary>Writes the handler's answer as JSON; a refusal answers its status with {"message"}.</summary>
        static RequestDelegate Handle(Func<HttpContext, Task<(int Status, object Body)>> handler) => async ctx =>
        {
            int status;
            object body;
            try
            {
                (status, body) = await handler(ctx);
            }
            catch (CloudException ex)
            {
                (status, body) = (ex.Status, new JObject { ["message"] = ex.Message });
            }
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json";
            await ctx.Response.WriteAsync(JsonConvert.SerializeObject(body, CloudStore.Json));
        };
    }
}
