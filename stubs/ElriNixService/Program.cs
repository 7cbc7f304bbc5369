// Stand-in for the ElriNix web service and its upload storage, so that the Uploader runs and is
// tested on this machine. It is not the real service: it answers the SOAP calls that the
// Uploader's WsCaller makes from data.json, keeps what AddObject registers (also written to
// objects.json in the storage folder), and stores what is PUT to its pre-signed URLs in that folder.
// Usage: ElriNixService [port, default 51422]; the storage folder is $ELRINIX_STORAGE, else ./storage.
using System.Net;
using System.Text;
using System.Text.Json;
using System.Xml.Linq;

XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
XNamespace ns = "http://www.elrinix.net/";

string prefix = $"http://127.0.0.1:{(args.Length > 0 ? args[0] : "51422")}/";
string storage = Path.GetFullPath(Environment.GetEnvironmentVariable("ELRINIX_STORAGE") ?? "storage");
Directory.CreateDirectory(storage);
JsonElement data = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json"))).RootElement;
List<JsonElement> fields = data.GetProperty("fields").EnumerateArray().ToList();
var objects = new List<Dictionary<string, string>>();

var listener = new HttpListener();
listener.Prefixes.Add(prefix);
listener.Start();
Console.WriteLine($"ElriNix stand-in on {prefix}, storage in {storage}");

while (true)
{
    HttpListenerContext context = listener.GetContext();
    try
    {
        Serve(context.Request, context.Response);
    }
    catch (Exception ex)
    {
        Console.WriteLine($"{context.Request.HttpMethod} {context.Request.Url}: {ex.Message}");
        context.Response.StatusCode = 500;
    }
    context.Response.Close();
}

void Serve(HttpListenerRequest request, HttpListenerResponse response)
{
    if (request.HttpMethod == "PUT")
    {
        string objectName = Path.GetFileName(Uri.UnescapeDataString(request.Url.AbsolutePath));
        using (FileStream file = File.Create(Path.Combine(storage, objectName)))
        {
            request.InputStream.CopyTo(file);
        }
        Console.WriteLine($"PUT {objectName}");
        return;
    }

    XElement call = XDocument.Load(request.InputStream).Root.Element(soap + "Body").Elements().Single();
    string name = call.Name.LocalName;
    Dictionary<string, string> arguments = call.Elements().ToDictionary(e => e.Name.LocalName, e => e.Value);
    string Arg(string key) => arguments.GetValueOrDefault(key);

    string result = name switch
    {
        "SearchForIncident" => Search(Arg("accountId"), Arg("field"), Arg("value")).ToString(),
        "IsFileExtensionAllowed" => Bool(data.GetProperty("extensions").EnumerateArray()
            .Any(e => string.Equals(e.GetString(), Arg("extension"), StringComparison.OrdinalIgnoreCase))),
        "ClaimHasAttachment" => Bool(objects.Any(o => new[] { "accountId", "claimId", "documentType", "objectName" }
            .All(key => o.GetValueOrDefault(key) == Arg(key)))),
        "GetPreSignedUploadUrl" => $"{prefix}storage/{Uri.EscapeDataString(Arg("objectName"))}",
        "AddObject" => AddObject(arguments),
        "AccountUploaderAccessLevel" => (Account(Arg("accountId"))?.GetProperty("level").GetInt32() ?? 0).ToString(),
        "GetUploadIdFieldOptions" => JsonSerializer.Serialize(
            fields.Select((f, i) => new { Value = i + 1, Description = f.GetProperty("description").GetString() })),
        _ => throw new InvalidOperationException("Unknown call " + name),
    };
    Console.WriteLine($"{name}({string.Join(", ", arguments.Select(a => $"{a.Key}={a.Value}"))}) -> {result}");

    var envelope = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap),
        new XElement(soap + "Body", new XElement(ns + (name + "Response"),
            result == null ? null : new XElement(ns + (name + "Result"), result))));
    byte[] body = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
    response.ContentType = "text/xml; charset=utf-8";
    response.OutputStream.Write(body, 0, body.Length);
}

JsonElement? Account(string accountId)
{
    return data.GetProperty("accounts").EnumerateArray()
        .Where(a => a.GetProperty("id").GetInt32().ToString() == accountId)
        .Select(a => (JsonElement?)a).FirstOrDefault();
}

// The claim id; 0 when no claim has the value, -1 when more than one has it, -2 when the search
// can't be run (an unknown account or field).
int Search(string accountId, string field, string value)
{
    int fieldIndex = fields.FindIndex(f => f.GetProperty("name").GetString() == field);
    JsonElement? account = Account(accountId);
    if (account == null || fieldIndex < 0)
    {
        return -2;
    }

    int[] claims = account.Value.GetProperty("claims").EnumerateArray()
        .Where(c => c.GetProperty("values")[fieldIndex].GetString() == value)
        .Select(c => c.GetProperty("id").GetInt32()).ToArray();
    return claims.Length == 0 ? 0 : claims.Length > 1 ? -1 : claims[0];
}

string AddObject(Dictionary<string, string> arguments)
{
    objects.Add(arguments);
    File.WriteAllText(Path.Combine(storage, "objects.json"), JsonSerializer.Serialize(objects));
    return null;
}

string Bool(bool value) => value ? "true" : "false";
