// Stand-in for the CreativeAttributesDiscoveryWS web service, which can't be had here: the data
// model and the in-memory store behind Service1, loaded at start from seed.json beside the program.
using System.Data;
using System.Globalization;
using System.Text.Json;
using System.Xml.Linq;

public class User { public int Id; public string Name, Password, Display; public bool Disabled; public List<string> Rights = new(); }
public class Mediaset { public int Id, Medium; public string Description; }
public class Station { public int Id; public string Name, Recorder; }
public class CorpClass { public int Id, Layout, Tier; public string Name; public List<string> Funding = new(); }
public class Layout { public int Id; public string Category; public List<ChoiceGroup> Choices = new(); }
public class ChoiceGroup { public string Field; public Dictionary<string, string> DependsOn; public int Type; public List<string> Values = new(); }
public class Parent { public int Id; public string Name; public List<string> Messages = new(); }
public class Account { public int Id, Parent, Class; public string Name; }
public class Brand { public int Id, Parent; public string Owner, High, Low, Category; }
public class CreativeTag { public int Class; public string Tag; }
public class Field { public int Form; public string Name, Value; }
public class Aircheck { public int Id, Station, Account, Segment = 1; public string Source = "Radio"; public List<string[]> Airplays = new(); }

public class MetaTitle
{
    public int Id, Mediaset, Account, Hd, Titler, Verifier, CreativeId, BrandBy, BrandVerifiedBy;
    public bool Video, BrandNA;
    public string Message = "";
    public List<Field> Fields = new();
    public List<int> Brands = new();
    public List<string> MessageTypes = new(), Tags = new();
    public List<Aircheck> Airchecks = new();
    public bool BrandIdentified => BrandBy != 0 || BrandNA;
}

public class Seed
{
    public List<User> Users = new();
    public Dictionary<string, string> Admin = new();
    public List<Mediaset> Mediasets = new();
    public List<Station> Stations = new();
    public List<CorpClass> Classes = new();
    public List<Layout> Layouts = new();
    public List<Parent> Parents = new();
    public List<Account> Accounts = new();
    public List<Brand> Brands = new();
    public List<string> MessageTypes = new();
    public List<CreativeTag> CreativeTags = new();
    public List<MetaTitle> MetaTitles = new();
}

// One choice row of a layout; Conditions is the conditionalFields XML, null when independent.
public class Choice { public int Layout, Type; public string Field, Value, Conditions; }
public class Lock { public int User, ToolSession; public string Kind; public DateTime Since; }
public class ToolSession { public int Id, User, Mediaset, WorkSeconds; public string Mode, Version; public DateTime Start; public DateTime? End; }
public class WorkSession { public int Id, MetaTitle, User, ToolSession, WorkSeconds, Station; public string Mode, StartTime; public DateTime Start; public DateTime? End; }

public class Store
{
    public const string TimeFormat = "yyyy-MM-dd HH:mm:ss";
    public readonly object Gate = new();
    public Seed Data;
    public List<Choice> Choices = new();
    public Dictionary<int, Lock> Locks = new();
    public Dictionary<int, ToolSession> ToolSessions = new();
    public Dictionary<int, WorkSession> WorkSessions = new();
    public List<string> Log = new();
    int _lastId;

    public static Store Load(string path)
    {
        var options = new JsonSerializerOptions { IncludeFields = true, PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip };
        var s = new Store { Data = JsonSerializer.Deserialize<Seed>(File.ReadAllText(path), options) };
        foreach (var layout in s.Data.Layouts)
        {
            // conditionalFields XML: one <dependsOn/> per source field, numbered by the field's first appearance.
            var fieldOrder = layout.Choices.Select(c => c.Field).Distinct().ToList();
            foreach (var g in layout.Choices)
            {
                string cond = g.DependsOn == null || g.DependsOn.Count == 0 ? null : string.Concat(g.DependsOn.Select(d =>
                    new XElement("dependsOn", new XAttribute("fieldNumber", fieldOrder.IndexOf(d.Key) + 1),
                        new XAttribute("fieldName", d.Key), new XAttribute("fieldValue", d.Value)).ToString()));
                foreach (var v in g.Values)
                    s.Choices.Add(new Choice { Layout = layout.Id, Field = g.Field, Value = v, Conditions = cond, Type = g.Type });
            }
        }
        foreach (var mt in s.Data.MetaTitles)
        {
            foreach (var a in mt.Airchecks)
                if (a.Account == 0) a.Account = mt.Account;
            if (mt.Titler != 0 && mt.CreativeId == 0) mt.CreativeId = 9000 + mt.Id;
        }
        s._lastId = 100;
        return s;
    }

    public int NextId() => ++_lastId;

    public User Auth(string name, string password) =>
        Data.Users.FirstOrDefault(u => !u.Disabled && string.Equals(u.Name, name, StringComparison.OrdinalIgnoreCase) && u.Password == password);

    public MetaTitle MetaTitle(int id) => Data.MetaTitles.FirstOrDefault(m => m.Id == id);
    public MetaTitle MetaTitleOfAircheck(int aircheckId) => Data.MetaTitles.FirstOrDefault(m => m.Airchecks.Any(a => a.Id == aircheckId));
    public Account Account(int id) => Data.Accounts.FirstOrDefault(a => a.Id == id);
    public Parent Parent(int id) => Data.Parents.FirstOrDefault(p => p.Id == id);
    public CorpClass Class(int id) => Data.Classes.FirstOrDefault(c => c.Id == id);
    public CorpClass ClassOf(MetaTitle mt) => Class(Account(mt.Account)?.Class ?? 0);
    public Layout Layout(int id) => Data.Layouts.FirstOrDefault(l => l.Id == id);
    public string UserName(int id) => Data.Users.FirstOrDefault(u => u.Id == id)?.Display ?? "";

    public bool LockedByOther(MetaTitle mt, User u) => Locks.TryGetValue(mt.Id, out var l) && l.User != u.Id;

    public bool TryLock(MetaTitle mt, User u, int toolSession, string kind)
    {
        if (LockedByOther(mt, u)) return false;
        Locks[mt.Id] = new Lock { User = u.Id, ToolSession = toolSession, Kind = kind, Since = DateTime.Now };
        return true;
    }

    public int OpenWorkSession(MetaTitle mt, User u, int toolSession, string mode)
    {
        var ws = new WorkSession { Id = NextId(), MetaTitle = mt.Id, User = u.Id, ToolSession = toolSession, Mode = mode, Start = DateTime.Now };
        WorkSessions[ws.Id] = ws;
        return ws.Id;
    }

    // Records the latest work time the client reports for one of the caller's work sessions.
    public WorkSession Work(int id, User u, int workSeconds)
    {
        if (!WorkSessions.TryGetValue(id, out var ws) || ws.User != u.Id) return null;
        ws.WorkSeconds = Math.Max(ws.WorkSeconds, workSeconds);
        return ws;
    }

    // Adds a table named Table, Table1, ... with columns "name[:int|:bool]" (string by default).
    public static DataTable Table(DataSet ds, string columns)
    {
        var t = ds.Tables.Add(ds.Tables.Count == 0 ? "Table" : "Table" + ds.Tables.Count);
        foreach (var c in columns.Split(' ', StringSplitOptions.RemoveEmptyEntries))
        {
            var p = c.Split(':');
            t.Columns.Add(p[0], p.Length == 1 ? typeof(string) : p[1] == "int" ? typeof(int) : typeof(bool));
        }
        return t;
    }

    public static int Seconds(string[] airplay) =>
        (int)(DateTime.ParseExact(airplay[1], TimeFormat, CultureInfo.InvariantCulture) - DateTime.ParseExact(airplay[0], TimeFormat, CultureInfo.InvariantCulture)).TotalSeconds;

    // Lenient readers for the rows of the DataTables the client sends.
    public static string Str(DataRow r, string c) => r.Table.Columns.Contains(c) && r[c] != DBNull.Value ? Convert.ToString(r[c], CultureInfo.InvariantCulture).Trim() : "";
    public static int Int(DataRow r, string c) => int.TryParse(Str(r, c), out var i) ? i : 0;
    public static bool Bool(DataRow r, string c) => bool.TryParse(Str(r, c), out var b) && b;
    public static IEnumerable<DataRow> Rows(DataTable t) => t == null ? Enumerable.Empty<DataRow>() : t.Rows.Cast<DataRow>();
}
