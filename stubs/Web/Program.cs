// Stand-in for the web servers that the program calls over HTTPS (stubs/Web). One small Kestrel
// server on 127.0.0.1, reached through /etc/hosts, with a certificate from the test CA that
// start.sh makes and has the system and Mono trust. It answers by the Host of the request:
//
//   api.posvendor.example, api.vendor.example   Api/Sorgu?Kod=<T-SQL>: runs the SQL on the central
//       database (the SQL Server stand-in given by --sql) and answers 200 with an ApiResult
//       {"Status":true,"Message":"<rows affected>"}, or 500 with Status false and the error.
//   www.updates.example   VersiyonBs.zip (any file by name) from the folder --zip-dir; 404 when absent.
//   api.pos-lisans.example, api.lisans.example   the licence hosts: always refuse (403).
//   anything else: 404.
//
//   dotnet WebStandIn.dll --cert server.crt --key server.key --sql 127.0.0.1,PORT
//       --user U --password P --zip-dir DIR
// (central database pos_veritabani, port 443)
//
// Each request is logged on standard output.
using System.Data.SqlClient;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using Microsoft.AspNetCore.Http;

var opt = new Dictionary<string, string>();
for (int i = 0; i + 1 < args.Length; i += 2) opt[args[i]] = args[i + 1];
foreach (var need in new[] { "--cert", "--key", "--sql", "--user", "--password", "--zip-dir" })
    if (!opt.ContainsKey(need)) { Console.Error.WriteLine($"web stand-in: {need} is required"); return 2; }

string central = new SqlConnectionStringBuilder
{
    DataSource = opt["--sql"], InitialCatalog = "pos_veritabani",
    UserID = opt["--user"], Password = opt["--password"], Encrypt = false, Pooling = false
}.ToString();
string zipDir = Path.GetFullPath(opt["--zip-dir"]);
var cert = X509Certificate2.CreateFromPemFile(opt["--cert"], opt["--key"]);

var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = Array.Empty<string>() });
builder.Logging.SetMinimumLevel(LogLevel.Warning);
builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, 443, l => l.UseHttps(cert)));
var app = builder.Build();

app.Run(async ctx =>
{
    string host = ctx.Request.Host.Host.ToLowerInvariant();
    string path = ctx.Request.Path.Value ?? "/";
    int status;
    switch (host)
    {
        case "api.posvendor.example":
        case "api.vendor.example":
            if (!path.Equals("/Api/Sorgu", StringComparison.OrdinalIgnoreCase)) { status = 404; break; }
            string kod = ctx.Request.Query["Kod"].ToString();
            try
            {
                using var con = new SqlConnection(central);
                con.Open();
                using var cmd = new SqlCommand(kod, con);
                int n = cmd.ExecuteNonQuery();
                status = 200;
                await Answer(ctx, status, new { Status = true, Message = n.ToString(), Response = "" });
            }
            catch (Exception e)
            {
                status = 500;
                await Answer(ctx, status, new { Status = false, Message = e.Message, Response = "" });
            }
            break;
        case "www.updates.example":
            string file = Path.Combine(zipDir, Path.GetFileName(path));
            if (path.Length > 1 && File.Exists(file))
            {
                status = 200;
                ctx.Response.ContentType = "application/zip";
                await ctx.Response.SendFileAsync(file);
            }
            else status = 404;
            break;
        case "api.pos-lisans.example":
        case "api.lisans.example":
            status = 403;
            break;
        default:
            status = 404;
            break;
    }
    if (!ctx.Response.HasStarted) ctx.Response.StatusCode = status;
    Console.WriteLine($"{DateTime.Now:HH:mm:ss} {ctx.Request.Method} https://{host}{path}{Uri.UnescapeDataString(ctx.Request.QueryString.Value ?? "")} -> {status}");
});

Console.WriteLine($"web stand-in: https on 127.0.0.1:443, central database {opt["--sql"]}, zip folder {zipDir}");
app.Run();
return 0;

static Task Answer(HttpContext ctx, int status, object body)
{
    ctx.Response.StatusCode = status;
    return ctx.Response.WriteAsJsonAsync(body, new System.Text.Json.JsonSerializerOptions());
}
