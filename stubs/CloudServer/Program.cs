// Replacement for the cloud service the SDK calls (not reachable here): the command line. "serve"
// runs the server; the other commands make its accounts, roles, users, logger names and locations.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace CloudReplacement
{
    public static class Program
    {
        const string Usage = @"dotnet run --project stubs/CloudServer -- COMMAND [--data DIR] [options]
  serve            [--port N]                       listen on 127.0.0.1 (INTEMPX_CLOUD_PORT, default 5080)
  add-account      --name NAME [--passkey N] [--file ACCOUNT.json]
                   (the file may hold configProfiles, gatewayConfigProfiles, tripInfoFields, locations)
  add-role         --account ID --name ROLE [--privilege KEY]...
  add-user         --account ID --email E --password P [--first F] [--last L] [--role ROLE]... [--inactive]
  set-logger-name  --account ID --serial SERIAL --name NAME
  add-location     --account ID --label LABEL
The data folder is --data, else INTEMPX_CLOUD_DATA, else ./clouddata.";

        public static int Main(string[] args)
        {
            if (args.Length == 0 || args[0] == "--help")
            {
                Console.WriteLine(Usage);
                return args.Length == 0 ? 1 : 0;
            }
            var options = Options(args.Skip(1).ToArray());
            var data = One(options, "data") ?? Environment.GetEnvironmentVariable("INTEMPX_CLOUD_DATA") ?? "clouddata";
            try
            {
                switch (args[0])
                {
                    case "serve":
                        var port = int.Parse(One(options, "port") ?? Environment.GetEnvironmentVariable("INTEMPX_CLOUD_PORT") ?? "5080");
                        using (var server = CloudServer.Start(data, port))
                        {
                            Console.WriteLine($"Cloud replacement at {server.BaseUrl} (data: {server.Store.DataFolder}); Ctrl+C stops it.");
                            server.WaitForShutdownAsync().GetAwaiter().GetResult();
                        }
                        return 0;
                    case "add-account":
                        var file = One(options, "file");
                        Console.WriteLine(new CloudStore(data).AddAccount(Required(options, "name"), long.Parse(One(options, "passkey") ?? "0"),
                                                                        file == null ? null : JObject.Parse(File.ReadAllText(file))));
                        return 0;
                    case "add-role":
                        Console.WriteLine(new CloudStore(data).AddRole(AccountId(options), Required(options, "name"), All(options, "privilege")));
                        return 0;
                    case "add-user":
                        Console.WriteLine(new CloudStore(data).AddUser(AccountId(options), Required(options, "email"), One(options, "password"),
                                                                     One(options, "first"), One(options, "last"), All(options, "role"), !options.ContainsKey("inactive")));
                        return 0;
                    case "set-logger-name":
                        new CloudStore(data).SetLoggerName(AccountId(options), Required(options, "serial"), Required(options, "name"));
                        return 0;
                    case "add-location":
                        Console.WriteLine(new CloudStore(data).AddLocation(AccountId(options), Required(options, "label")));
                        return 0;
                }
                Console.Error.WriteLine(Usage);
                return 1;
            }
            catch (CloudException ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 2;
            }
        }

        static Dictionary<string, List<string>> Options(string[] args)
        {
            var options = new Dictionary<string, List<string>>();
            for (var i = 0; i < args.Length; i++)
            {
                if (!args[i].StartsWith("--"))
                    throw new CloudException(400, $"Unexpected {args[i]}.");
                var name = args[i].Substring(2);
                if (!options.TryGetValue(name, out var values))
                    options[name] = values = new List<string>();
                if (i + 1 < args.Length && !args[i + 1].StartsWith("--"))
                    values.Add(args[++i]);
            }
            return options;
        }

        static string One(Dictionary<string, List<string>> options, string name) =>
            options.TryGetValue(name, out var values) ? values.LastOrDefault() : null;

        static List<string> All(Dictionary<string, List<string>> options, string name) =>
            options.TryGetValue(name, out var values) ? values : new List<string>();

        static string Required(Dictionary<string, List<string>> options, string name) =>
            One(options, name) ?? throw new CloudException(400, $"--{name} is needed.");

        static long AccountId(Dictionary<string, List<string>> options) => long.Parse(Required(options, "account"));
    }
}
