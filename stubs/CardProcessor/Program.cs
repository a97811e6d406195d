// A stand-in for the card processor's web services, written for this project from the program's callers (E_SaleForm,
// E_ForceForm, E_VoidForm, E_ReturnForm, Form1's Print Batch Summary and the Options' Test Servers button): an HTTP
// server on 127.0.0.1:8820, on any path, answering the XML they post with the fields they read, and keeping the
// transaction setups and transactions in transactions.xml in its data folder.
// Usage: CardProcessor [data-folder]   (default: "data" beside the program)
using System.Globalization;
using System.Net;
using System.Text;
using System.Xml.Linq;

string dataDir = Path.GetFullPath(args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "data"));
Directory.CreateDirectory(dataDir);
string file = Path.Combine(dataDir, "transactions.xml");
XElement store = File.Exists(file) ? XElement.Load(file) : new XElement("CardProcessor");

HttpListener listener = new HttpListener();
listener.Prefixes.Add("http://127.0.0.1:8820/");
listener.Start();
Console.WriteLine($"Card processor stand-in ready on http://127.0.0.1:8820/, data in {dataDir}");
while (true)
{
    HttpListenerContext ctx = listener.GetContext();
    try { Answer(ctx); }
    catch (Exception e) { Console.Error.WriteLine(e); ctx.Response.StatusCode = 500; }
    ctx.Response.Close();
}

void Answer(HttpListenerContext ctx)
{
    string setupID = ctx.Request.QueryString["TransactionSetupID"];
    if (ctx.Request.HttpMethod != "POST")
    {
        // The hosted payments page: the setup is completed as an approved transaction, and the browser is sent back with
        // its result on the URL. Any other GET (Test Servers) gets a plain answer.
        XElement setup = store.Elements("Setup").FirstOrDefault(s => (string)s.Attribute("TransactionSetupID") == setupID);
        if (setup == null) { Text(ctx, setupID == null ? "Card processor stand-in" : "Unknown TransactionSetupID", setupID == null ? 200 : 404); return; }
        setup.AddFirst(new XElement("TransactionID", NewID()), new XElement("ExpressResponseCode", "0"), new XElement("ExpressResponseMessage", "Approved"));
        if (setup.Element("ApprovalNumber").Value == "") setup.Element("ApprovalNumber").Value = Random.Shared.Next(100000, 1000000).ToString();
        // The stand-in's page takes no card: it pays with its own test card, and checks neither address (AVS "U") nor CVV ("P").
        setup.Add(new XElement("CardLogo", "Visa"), new XElement("CardNumberMasked", "xxxx-xxxx-xxxx-1111"), new XElement("AVSResponseCode", "U"), new XElement("CVVResponseCode", "P"));
        setup.Name = "Transaction";
        setup.SetAttributeValue("DateTime", DateTime.Now.ToString("o"));
        Save();
        ctx.Response.Redirect(new Uri(ctx.Request.Url, "?ExpressResponseCode=0&TransactionID=" + setup.Element("TransactionID").Value + "&ValidationCode=" + setup.Attribute("ValidationCode").Value).ToString());
        return;
    }

    XElement req = XElement.Load(ctx.Request.InputStream);
    string kind = req.Name.LocalName;
    XElement held = store.Elements("Transaction").FirstOrDefault(t => t.Element("TransactionID").Value == V(req, "TransactionID"));
    switch (kind)
    {
        case "TransactionSetup":
            // Method 4 is a FORCE, with the approval number the clerk typed; a card is swiped when the setup says so.
            XElement s = new XElement("Setup", new XAttribute("TransactionSetupID", Guid.NewGuid().ToString().ToUpperInvariant()),
                new XAttribute("ValidationCode", Guid.NewGuid().ToString("N").Substring(0, 16).ToUpperInvariant()), new XAttribute("ReferenceNumber", V(req, "ReferenceNumber")),
                new XElement("TransactionType", V(req, "TransactionSetupMethod") == "4" ? "CreditCardForce" : "CreditCardSale"),
                new XElement("TransactionAmount", V(req, "TransactionAmount")), new XElement("ApprovalNumber", V(req, "ApprovalNumber")),
                new XElement("TrackDataPresent", V(req, "DeviceInputCode") == "2" || V(req, "CardInputCode") == "2" ? "TRUE" : "FALSE"));
            store.Add(s);
            Save();
            Reply(ctx, kind, "0", "Success", new XElement("TransactionSetupID", s.Attribute("TransactionSetupID").Value), new XElement("ValidationCode", s.Attribute("ValidationCode").Value));
            break;
        case "TransactionQuery":
            DateTime begin = DateTime.TryParse(V(req, "TransactionDateTimeBegin"), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime b) ? b : DateTime.MinValue;
            DateTime end = DateTime.TryParse(V(req, "TransactionDateTimeEnd"), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime e) ? e : DateTime.MaxValue;
            List<XElement> found = store.Elements("Transaction").Where(t => (V(req, "TransactionID") == "" || t == held)
                && (V(req, "TransactionSetupID") == "" || (string)t.Attribute("TransactionSetupID") == V(req, "TransactionSetupID"))
                && DateTime.Parse((string)t.Attribute("DateTime")) >= begin && DateTime.Parse((string)t.Attribute("DateTime")) <= end).ToList();
            Reply(ctx, kind, "0", "Success", found.Count == 0 ? null : new XElement("ReportingData", new XElement("Items", found.Select(t => new XElement("Item", t.Elements())))));
            break;
        case "CreditCardVoid":
            if (held == null || (string)held.Attribute("Voided") == "true") { Reply(ctx, kind, "101", held == null ? "Transaction not found" : "Transaction already voided"); break; }
            held.SetAttributeValue("Voided", "true");
            Save();
            Reply(ctx, kind, "0", "Success", held.Element("TransactionID"), held.Element("ApprovalNumber"));
            break;
        case "CreditCardReturn":
            if (held == null) { Reply(ctx, kind, "101", "Transaction not found"); break; }
            XElement r = new XElement("Transaction", new XAttribute("DateTime", DateTime.Now.ToString("o")), new XAttribute("ReferenceNumber", V(req, "ReferenceNumber")),
                new XElement("TransactionID", NewID()), new XElement("ExpressResponseCode", "0"), new XElement("ExpressResponseMessage", "Approved"),
                new XElement("TransactionType", "CreditCardReturn"), new XElement("TransactionAmount", V(req, "TransactionAmount")),
                new XElement("ApprovalNumber", Random.Shared.Next(100000, 1000000).ToString()), held.Element("TrackDataPresent"), held.Element("CardLogo"), held.Element("CardNumberMasked"));
            store.Add(r);
            Save();
            Reply(ctx, kind, "0", "Approved", r.Element("TransactionID"));
            break;
        case "BatchTotalsQuery":
            // The open batch: every transaction held that is not voided.
            List<XElement> open = store.Elements("Transaction").Where(t => (string)t.Attribute("Voided") != "true").ToList();
            List<XElement> sales = open.Where(t => t.Element("TransactionType").Value != "CreditCardReturn").ToList(), returns = open.Except(sales).ToList();
            Func<List<XElement>, decimal> sum = l => l.Sum(t => decimal.Parse(t.Element("TransactionAmount").Value, CultureInfo.InvariantCulture));
            Reply(ctx, kind, "0", "Success", new XElement("SaleCount", sales.Count), new XElement("SaleAmount", sum(sales).ToString("0.00")),
                new XElement("ReturnCount", returns.Count), new XElement("ReturnAmount", sum(returns).ToString("0.00")),
                new XElement("VoidCount", store.Elements("Transaction").Count() - open.Count), new XElement("NetAmount", (sum(sales) - sum(returns)).ToString("0.00")));
            break;
        default:
            Text(ctx, "Not a request this stand-in takes: " + kind, 400);
            break;
    }
}

string V(XElement x, string name) { return x.Descendants().FirstOrDefault(d => d.Name.LocalName == name)?.Value ?? ""; }

string NewID() { return (1001 + store.Elements("Transaction").Count()).ToString(); }

void Save() { store.Save(file); }

void Reply(HttpListenerContext ctx, string kind, string code, string message, params XElement[] content)
{
    Text(ctx, new XElement(kind + "Response", new XElement("Response", new XElement("ExpressResponseCode", code), new XElement("ExpressResponseMessage", message), content)).ToString(), 200, "text/xml");
}

void Text(HttpListenerContext ctx, string text, int status, string type = "text/plain")
{
    byte[] body = Encoding.UTF8.GetBytes(text);
    ctx.Response.StatusCode = status;
    ctx.Response.ContentType = type + "; charset=utf-8";
    ctx.Response.OutputStream.Write(body);
}
