// Stand-in for the tax authority's online invoicing service (interface 2.0): not the real service.
// Started by `dotnet run --project stubs/NavServer`, it listens on the library's osaUri setting until
// stopped (Ctrl+C); tests start NavServer in-process instead.
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace Stubs {
    public static class Program {
        public static void Main() {
            string prefix = XDocument.Load(typeof(NavServer).Assembly.Location + ".config").Descendants("add")
                .Single(setting => (string)setting.Attribute("key") == "osaUri").Attribute("value").Value;
            NavServer server = new NavServer(prefix, Path.Combine(AppContext.BaseDirectory, "data.xml"));
            server.Start();
            Console.WriteLine("Invoicing service stand-in listening on " + prefix + " (Ctrl+C stops it)");
            ManualResetEvent stopped = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stopped.Set(); };
            stopped.WaitOne();
            server.Stop();
        }
    }
}
