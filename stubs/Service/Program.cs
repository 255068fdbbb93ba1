// Small working replacement for the template backup service that SmeTemplates calls: SOAP on
// SoapCore at /service/SmeTemplates.asmx, listening on http://127.0.0.1:8091 (the run's proxy
// setting sends the client's requests here). Accounts come from an accounts file (lines
// "name password"); each account's templates are kept in <data>/<name>.xml.
using System.Data;
using System.ServiceModel;
using SoapCore;

WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseUrls(builder.Configuration["urls"] ?? "http://127.0.0.1:8091");
builder.Services.AddSoapCore();
builder.Services.AddSingleton(new SmeTemplates(
    builder.Configuration["accounts"] ?? Path.Combine(AppContext.BaseDirectory, "accounts.txt"),
    builder.Configuration["data"] ?? "run/service"));
WebApplication app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<SmeTemplates>("/service/SmeTemplates.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
app.Run();

[ServiceContract(Namespace = Ns)]
public class SmeTemplates
{
    const string Ns = "http://templates-service.example/";
    readonly string accounts;
    readonly string data;

    public SmeTemplates(string accounts, string data)
    {
        this.accounts = accounts;
        this.data = Directory.CreateDirectory(data).FullName;
    }

    // The licence check: there is no licence here, so it is always refused.
    [OperationContract(Action = Ns + "CrL")]
    public string CrL(string _UN1, string _UN2) => "403";

    [OperationContract(Action = Ns + "CrIn")]
    public string CrIn(string _UN1, string _UN2, string _UN3, string _UN4, string _UN5) =>
        Change(_UN1, _UN2, table =>
        {
            table.Rows.Find(_UN3)?.Delete();
            table.Rows.Add(_UN3, _UN4, _UN5);
            return true;
        });

    [OperationContract(Action = Ns + "CrUP")]
    public string CrUP(string _UN1, string _UN2, string _UN3, string _UN4) =>
        Change(_UN1, _UN2, table =>
        {
            DataRow row = table.Rows.Find(_UN3);
            if (row != null)
                row["template"] = FenriRio.UploadCipher.Decrypt(_UN4);
            return row != null;
        });

    [OperationContract(Action = Ns + "CrD")]
    public string CrD(string _UN1, string _UN2, string _UN3) =>
        Change(_UN1, _UN2, table =>
        {
            DataRow row = table.Rows.Find(_UN3);
            row?.Delete();
            return row != null;
        });

    [OperationContract(Action = Ns + "CrS")]
    public DataTable CrS(string _UN1, string _UN2)
    {
        if (!Known(_UN1, _UN2))
            throw new FaultException("Unknown account or wrong password.");
        lock (this)
            return Load(_UN1);
    }

    // "200" when done, "401" for wrong credentials, "404" for an unknown template.
    string Change(string user, string password, Func<DataTable, bool> change)
    {
        if (!Known(user, password))
            return "401";
        lock (this)
        {
            DataTable table = Load(user);
            if (!change(table))
                return "404";
            table.AcceptChanges();
            table.WriteXml(Path.Combine(data, user + ".xml"), XmlWriteMode.WriteSchema);
            return "200";
        }
    }

    bool Known(string user, string password) =>
        File.ReadAllLines(accounts).Any(line => line.Trim() == user + " " + password);

    DataTable Load(string user)
    {
        DataTable table = new DataTable("Templates");
        table.Columns.Add("id");
        table.Columns.Add("title");
        table.Columns.Add("template");
        table.PrimaryKey = new[] { table.Columns["id"] };
        string file = Path.Combine(data, user + ".xml");
        if (File.Exists(file))
            table.ReadXml(file);
        return table;
    }
}
