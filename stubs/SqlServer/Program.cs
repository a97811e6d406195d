// A stand-in for SQL Server, written for this project: listens for TDS on 127.0.0.1:1433 and answers SQL Browser (SSRP) on UDP 1434.
// Usage: SqlServer [data-folder]   (or env SQLSERVER_STANDIN_DATA; default: "data" beside the program)
// Env SQLSERVER_STANDIN_ASSEMBLIES: the folder where CREATE ASSEMBLY looks first for the named DLL.
// Env SQLSERVER_STANDIN_DEBUG=1: logs result columns whose type had to be taken from the data.
using System.Net;
using System.Net.Sockets;
using System.Text;
using SqlServerStandIn;

int port = 1433;
Server.DataDir = Path.GetFullPath(args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_DATA") is { Length: > 0 } d ? d : Path.Combine(AppContext.BaseDirectory, "data"));
Server.AsmDir = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_ASSEMBLIES");
Directory.CreateDirectory(Server.DataDir);
Server.Find("master");

// 127.0.0.1 and ::1, plus this machine's own IPv4 addresses: Mono resolves the machine's name to those,
// so NAME\CALROVEX reaches the server there, as a real instance's TCP and Browser would.
var addrs = new HashSet<IPAddress> { IPAddress.Loopback };
foreach (var h in new[] { Dns.GetHostName(), "localhost" })
    try { foreach (var a in Dns.GetHostAddresses(h)) if (a.AddressFamily == AddressFamily.InterNetwork) addrs.Add(a); } catch (SocketException) { }
foreach (var ni in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
    foreach (var ua in ni.GetIPProperties().UnicastAddresses)
        if (ua.Address.AddressFamily == AddressFamily.InterNetwork) addrs.Add(ua.Address);
if (Socket.OSSupportsIPv6) addrs.Add(IPAddress.IPv6Loopback);

var listeners = new List<TcpListener>();
foreach (var a in addrs)
{
    try { var l = new TcpListener(a, port); l.Start(); listeners.Add(l); }
    catch (SocketException e) when (!a.Equals(IPAddress.Loopback)) { Console.Error.WriteLine($"not listening on {a}: {e.Message}"); }
    try { var u = new UdpClient(new IPEndPoint(a, 1434)); _ = Task.Run(() => Browser(u)); }
    catch (SocketException e) { Console.Error.WriteLine($"SQL Browser not on {a}: {e.Message}"); }
}
foreach (var l in listeners)
    _ = Task.Run(async () =>
    {
        while (true)
        {
            var c = await l.AcceptTcpClientAsync();
            c.NoDelay = true;
            new Thread(() => { using (c) new Session(c.GetStream()).Run(); }) { IsBackground = true }.Start();
        }
    });
Console.WriteLine($"SQL Server stand-in ready: {Environment.MachineName}\\{Server.Instance} on port {port}, data in {Server.DataDir}");
Thread.Sleep(Timeout.Infinite);

async Task Browser(UdpClient u)
{
    while (true)
    {
        UdpReceiveResult r;
        try { r = await u.ReceiveAsync(); } catch (SocketException) { continue; }
        var b = r.Buffer;
        if (b.Length == 0) continue;
        bool ok = b[0] is 2 or 3 || (b[0] == 4 && Encoding.ASCII.GetString(b, 1, b.Length - 1).TrimEnd('\0').Equals(Server.Instance, StringComparison.OrdinalIgnoreCase));
        if (!ok) continue;
        var text = Encoding.ASCII.GetBytes($"ServerName;{Environment.MachineName};InstanceName;{Server.Instance};IsClustered;No;Version;15.0.2000.5;tcp;{port};;");
        var resp = new byte[3 + text.Length];
        resp[0] = 5; resp[1] = (byte)text.Length; resp[2] = (byte)(text.Length >> 8);
        text.CopyTo(resp, 3);
        try { await u.SendAsync(resp, resp.Length, r.RemoteEndPoint); } catch (SocketException) { }
    }
}
