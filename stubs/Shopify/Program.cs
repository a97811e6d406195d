// A stand-in for the Shopify store's admin API, written for this project from the program's own calls
// (src/Class_ShopifyTest.cs, src/Shopify.cs, src/Shopify_Orders.cs): HTTP on 127.0.0.1:8810.
// Usage: Shopify [data-folder [access-token]]   (or env SHOPIFY_STANDIN_DATA, SHOPIFY_STANDIN_TOKEN)
// A request whose X-Shopify-Access-Token is not the given token is refused with 401.
// The data folder holds shop.json ({"shop":{"name","shop_owner"}}, made on the first start), products.json (the
// products created and changed through the API, with their variants) and orders/, where each order placed online
// arrives as one JSON file: {"order_number","created_at","note","financial_status","total_tax",
// "line_items":[{"name","quantity","price","sku","vendor"}]}; its subtotal and total are worked out from its lines.
using System.Globalization;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;

// Serves a small part of the store's admin API over HTTP from JSON files in the data folder:
// Answer checks the access token, routes each request by method and path, and writes every product
// change back to products.json through a temporary file that then replaces it.
string dir = Path.GetFullPath(args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("SHOPIFY_STANDIN_DATA") is { Length: > 0 } d ? d : Path.Combine(AppContext.BaseDirectory, "data"));
string token = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("SHOPIFY_STANDIN_TOKEN");
if (string.IsNullOrEmpty(token)) { Console.Error.WriteLine("Usage: Shopify [data-folder [access-token]]: no access token given"); return 2; }
string shopFile = Path.Combine(dir, "shop.json"), productsFile = Path.Combine(dir, "products.json"), ordersDir = Path.Combine(dir, "orders");
Directory.CreateDirectory(ordersDir);
if (!File.Exists(shopFile)) File.WriteAllText(shopFile, "{\"shop\":{\"name\":\"Consignment shop\",\"shop_owner\":\"Shop owner\"}}");

var listener = new HttpListener();
listener.Prefixes.Add("http://127.0.0.1:8810/");
listener.Start();
Console.WriteLine($"Shopify stand-in ready on 127.0.0.1:8810, data in {dir}");
while (true)
{
    var ctx = listener.GetContext();
    var req = ctx.Request;
    (int status, JsonNode answer) result;
    try { result = Answer(req.HttpMethod, req.Url.AbsolutePath, req.Headers["X-Shopify-Access-Token"], req.Url.Query, new StreamReader(req.InputStream).ReadToEnd()); }
    catch (Exception e) { result = (e is System.Text.Json.JsonException or FormatException or InvalidOperationException ? 400 : 500, Error(e.Message)); }
    Console.WriteLine($"{req.HttpMethod} {req.Url.PathAndQuery} -> {result.status}");
    byte[] body = Encoding.UTF8.GetBytes(result.answer.ToJsonString());
    ctx.Response.StatusCode = result.status;
    ctx.Response.ContentType = "application/json; charset=utf-8";
    ctx.Response.OutputStream.Write(body);
    ctx.Response.Close();
}

(int, JsonNode) Answer(string method, string path, string given, string query, string body)
{
    if (given != token) return (401, Error("[API] Invalid API key or access token (unrecognized login or wrong password)"));
    string[] p = path.Trim('/').Split('/');
    // Only /admin/<resource>.json paths are routed; the versioned /admin/api/<version>/ paths that
    // Shopify also serves fall through to 404 here.
    if (p.Length < 2 || p[0] != "admin" || !p[^1].EndsWith(".json")) return (404, Error("Not Found"));
    p[^1] = p[^1][..^5];
    string what = string.Join("/", p.Skip(1));
    if (method == "GET" && what == "shop") return (200, JsonNode.Parse(File.ReadAllText(shopFile)));
    // Every order in the date range comes back in one response, and all query parameters except
    // created_at_min and created_at_max are ignored, whereas Shopify pages its order list and by
    // default returns only open orders.
    if (method == "GET" && what == "orders") return (200, new JsonObject { ["orders"] = Orders(Query(query)) });

    JsonObject store = File.Exists(productsFile) ? JsonNode.Parse(File.ReadAllText(productsFile)).AsObject() : new JsonObject { ["next_id"] = 1001L, ["products"] = new JsonArray() };
    JsonArray products = store["products"].AsArray();
    JsonObject sent = body == "" ? null : JsonNode.Parse(body) as JsonObject;
    long id = p.Length == 3 && long.TryParse(p[2], out long n) ? n : 0;
    JsonObject product = products.Select(x => x.AsObject()).FirstOrDefault(x => (long)x["id"] == id);
    JsonObject variant = products.SelectMany(x => x["variants"].AsArray()).Select(x => x.AsObject()).FirstOrDefault(x => (long)x["id"] == id);
    (int, JsonNode) answer;
    if (method == "POST" && what == "products")
    {
        if (sent?["product"]?.DeepClone() is not JsonObject created) return (422, Error("Required parameter missing or invalid: product"));
        created["id"] = NextId(store);
        if (created["variants"] is not JsonArray variants) created["variants"] = variants = new JsonArray { new JsonObject() };
        foreach (JsonObject v in variants) { v["id"] = NextId(store); v["product_id"] = created["id"].DeepClone(); }
        products.Add(created);
        answer = (201, new JsonObject { ["product"] = created.DeepClone() });
    }
    else if (method == "PUT" && p[1] == "variants" && variant != null)
    {
        if (sent?["variant"] is not JsonObject changes) return (422, Error("Required parameter missing or invalid: variant"));
        Merge(variant, changes);
        answer = (200, new JsonObject { ["variant"] = variant.DeepClone() });
    }
    else if (method == "PUT" && p[1] == "products" && product != null)
    {
        if (sent?["product"] is not JsonObject changes) return (422, Error("Required parameter missing or invalid: product"));
        foreach (var (key, value) in changes.ToList())
        {
            if (key != "variants") { if (key != "id") product[key] = value?.DeepClone(); continue; }
            foreach (JsonObject v in value.AsArray())
            {
                JsonObject mine = product["variants"].AsArray().Select(x => x.AsObject()).FirstOrDefault(x => (long)x["id"] == (long?)v["id"]);
                if (mine == null) return (422, Error("variant " + v["id"] + " is not of product " + id));
                Merge(mine, v);
            }
        }
        answer = (200, new JsonObject { ["product"] = product.DeepClone() });
    }
    else if (method == "DELETE" && p[1] == "products" && product != null)
    {
        products.Remove(product);
        answer = (200, new JsonObject());
    }
    else return (404, Error("Not Found"));
    File.WriteAllText(productsFile + ".new", store.ToJsonString());
    File.Move(productsFile + ".new", productsFile, true);
    return answer;
}

// The orders placed online between created_at_min and created_at_max (both optional), oldest first.
JsonArray Orders(Dictionary<string, string> q)
{
    DateTimeOffset min = q.TryGetValue("created_at_min", out var a) ? DateTimeOffset.Parse(a, CultureInfo.InvariantCulture) : DateTimeOffset.MinValue;
    DateTimeOffset max = q.TryGetValue("created_at_max", out var b) ? DateTimeOffset.Parse(b, CultureInfo.InvariantCulture) : DateTimeOffset.MaxValue;
    var orders = new JsonArray();
    foreach (var order in Directory.GetFiles(ordersDir, "*.json").Select(f => JsonNode.Parse(File.ReadAllText(f)).AsObject())
        .Select(o => (o, at: DateTimeOffset.Parse((string)o["created_at"], CultureInfo.InvariantCulture))).Where(x => x.at >= min && x.at <= max).OrderBy(x => x.at))
    {
        decimal subtotal = order.o["line_items"].AsArray().Sum(l => Money(l["price"]) * (int)l["quantity"]);
        order.o["subtotal_price"] = subtotal.ToString("0.00", CultureInfo.InvariantCulture);
        order.o["total_price"] = (subtotal + Money(order.o["total_tax"])).ToString("0.00", CultureInfo.InvariantCulture);
        orders.Add(order.o);
    }
    return orders;
}

// The query decoded as a web server decodes a form: a '+' is a space, so a '+' in a date's offset must come as %2B.
static Dictionary<string, string> Query(string query) => query.TrimStart('?').Split('&', StringSplitOptions.RemoveEmptyEntries)
    .Select(kv => kv.Split('=', 2)).ToDictionary(kv => WebUtility.UrlDecode(kv[0]), kv => kv.Length > 1 ? WebUtility.UrlDecode(kv[1]) : "");

static decimal Money(JsonNode v) => v == null ? 0 : decimal.Parse(v.ToString(), CultureInfo.InvariantCulture);

static long NextId(JsonObject store) { long id = (long)store["next_id"]; store["next_id"] = id + 1; return id; }

static void Merge(JsonObject into, JsonObject changes) { foreach (var (key, value) in changes.ToList()) if (key != "id") into[key] = value?.DeepClone(); }

static JsonObject Error(string message) => new() { ["errors"] = message };
