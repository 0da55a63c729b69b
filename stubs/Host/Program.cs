// Stand-in for the host that loads the application: it plays the server's part for the three
// services and Startup, over the in-memory database loaded from data.json beside it.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public static class Program
{
    private const string Usage = "usage: Host <CustomerService|ProductService|OrderService> <operation> <request.json> [<request.json> ...] | Host Startup";

    public static int Main(string[] args)
    {
        Database.Load(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")));
        Database.Committed += row => Console.WriteLine("inserted " + row.GetType().Name + " " + JsonConvert.SerializeObject(Fields(row)));
        if (args.Length == 1 && args[0] == "Startup")
        {
            Startup.Main(new Args());
            PrintInfolog();
            return 0;
        }
        Type service = args.Length < 3 ? null : typeof(Startup).Assembly.GetType("Dynamics.AX.Application." + args[0]);
        MethodInfo operation = service == null || !service.Name.EndsWith("Service") ? null
            : service.GetMethods().FirstOrDefault(m => m.Name == args[1] && m.IsVirtual && m.GetParameters().Length == 1);
        if (operation == null || args.Skip(2).Any(f => !File.Exists(f)))
        {
            Console.Error.WriteLine(Usage);
            return 2;
        }
        foreach (string file in args.Skip(2))
        {
            object request = JsonConvert.DeserializeObject(File.ReadAllText(file), operation.GetParameters()[0].ParameterType);
            object response = operation.Invoke(Activator.CreateInstance(service), new[] { request });
            Console.WriteLine(JsonConvert.SerializeObject(response, Formatting.Indented));
            PrintInfolog();
        }
        return 0;
    }

    private static JObject Fields(Common row)
    {
        return new JObject(Dict.Fields(row.GetType()).Select(p => new JProperty(p.Name, JToken.FromObject(p.GetValue(row).ToString()))));
    }

    private static void PrintInfolog()
    {
        foreach (object line in ((Info)XppObjectBase.GetInfologVar()).cut()) Console.WriteLine("infolog: " + ((object[])line)[1]);
    }
}
