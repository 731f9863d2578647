// Stand-in for the game's server: an HttpListener that the game reaches as its HTTP proxy. A POST
// is answered with the records of the data file named by its posted value, every field followed
// by </NEXT>; a GET of a .png path with the blank placeholder PNG; any other GET with 200.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;

public static class Backend
{
    public static HttpListener Start(int port, string dataFolder)
    {
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://*:" + port + "/");
        listener.Start();
        Task.Run(() => Serve(listener, dataFolder));
        return listener;
    }

    static async Task Serve(HttpListener listener, string dataFolder)
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try { context = await listener.GetContextAsync(); }
            catch (Exception) { return; }
            using HttpListenerResponse response = context.Response;
            byte[] body = Answer(context.Request, dataFolder);
            if (body == null) response.StatusCode = 404;
            else response.OutputStream.Write(body);
        }
    }

    static byte[] Answer(HttpListenerRequest request, string dataFolder)
    {
        if (request.HttpMethod == "POST")
        {
            string form = new StreamReader(request.InputStream).ReadToEnd();
            string command = WebUtility.UrlDecode(form.Split('=').Last());
            string file = Path.Combine(dataFolder, Path.GetFileName(command) + ".txt");
            if (!File.Exists(file)) return null;
            string records = string.Concat(File.ReadAllLines(file)
                .Where(line => line.Trim().Length > 0)
                .SelectMany(line => line.Split('\t'))
                .Select(field => field + "</NEXT>"));
            return Encoding.UTF8.GetBytes(records);
        }
        if (request.Url.AbsolutePath.EndsWith(".png"))
            return File.ReadAllBytes(Path.Combine(dataFolder, "blank.png"));
        return new byte[0];
    }

    /// <summary>Arguments: the port (8080 if none) and the data folder (the one beside the program if none).</summary>
    public static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
        string data = args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "data");
        Start(port, data);
        Console.WriteLine("Game server stand-in on port " + port + ", data in " + data + "; Enter stops it.");
        Console.ReadLine();
    }
}
