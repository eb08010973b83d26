// Stand-in for the web API server of the label program, which can't be had here: an ASP.NET Core
// minimal API holding its data in memory, seeded from seed.json beside it, with only the routes
// the program calls. Start it with: dotnet run --project stubs/Api -- --urls http://127.0.0.1:5080/
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

// Serves the program's calls from in-memory lists loaded at start, so every change is lost when
// the process stops. A login with a matching email and stored password gets a random token, which
// the middleware maps back to its user for the handlers to read through Me. Create and update
// routes copy the posted form fields onto the record by property name through Store.Apply, then
// set the fields the handler owns, such as id, dates, authors and the fournisseur link. Bande and
// Etiquette routes only see records of the caller's company, and making labels takes their count
// from the bande's current_capacity.
var builder = WebApplication.CreateBuilder(args);
builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = null);
var app = builder.Build();

var store = JsonSerializer.Deserialize<Store>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "seed.json")));
store.bandes.ForEach(b => b.fournisseur = store.Company(b.fournisseur_id));
var tokens = new Dictionary<string, User>();
var gate = new SemaphoreSlim(1);

// One request at a time; every api/ route but login needs a known bearer token.
app.Use(async (context, next) =>
{
    await gate.WaitAsync();
    try
    {
        string path = context.Request.Path.Value;
        if (path.StartsWith("/api/") && path != "/api/login")
        {
            string header = context.Request.Headers.Authorization.ToString();
            if (!header.StartsWith("Bearer ") || !tokens.TryGetValue(header.Substring(7), out User user))
            {
                context.Response.StatusCode = 401;
                return;
            }
            context.Items["user"] = user;
        }
        await next();
    }
    finally
    {
        gate.Release();
    }
});

User Me(HttpContext c) => (User)c.Items["user"];
int NextId<T>(List<T> list, Func<T, int> id) => list.Select(id).DefaultIfEmpty(0).Max() + 1;
Export Csv(string name, string header, IEnumerable<string> lines) =>
    new Export { name = name, content = header + "\n" + string.Concat(lines.Select(l => l + "\n")) };

app.MapGet("/password/reset", () => Results.Content("<html><body>Cette page tient lieu de la page du site pour réinitialiser le mot de passe.</body></html>", "text/html"));
app.MapGet("/login/first", () => Results.Content("<html><body>Cette page tient lieu de la page du site pour la première connexion.</body></html>", "text/html"));

app.MapPost("/api/login", async (HttpRequest req) =>
{
    var form = await req.ReadFormAsync();
    User user = store.users.FirstOrDefault(u => u.email == form["email"]);
    if (user == null || !store.passwords.TryGetValue(user.id.ToString(), out string password) || password != form["password"])
    {
        return Results.StatusCode(401);
    }
    string token = Convert.ToHexString(RandomNumberGenerator.GetBytes(24));
    tokens[token] = user;
    return Results.Json(new { user.id, user.name, user.email, user.role_id, user.entreprise_id, user.created_at, token });
});

app.MapGet("/api/user/isadmin", (HttpContext c) => Results.Text(Me(c).role_id == 1 ? "True" : "False"));
app.MapPost("/api/user/updatePassword", async (HttpContext c) =>
{
    var form = await c.Request.ReadFormAsync();
    string key = Me(c).id.ToString();
    if (!store.passwords.TryGetValue(key, out string password) || password != form["oldPassword"])
    {
        return Results.Json(new { result = "Error" });
    }
    store.passwords[key] = form["newPassword"];
    return Results.Json(new { result = "Success" });
});
app.MapGet("/api/user", () => store.users);
app.MapGet("/api/user/roles", () => store.roles);
app.MapGet("/api/user/entreprise", (HttpContext c) => new[] { store.Company(Me(c).entreprise_id) });
app.MapGet("/api/user/{id:int}", (int id) => Results.Json(store.users.FirstOrDefault(u => u.id == id)));
app.MapPost("/api/user", async (HttpRequest req) =>
{
    var user = new User { id = NextId(store.users, u => u.id), created_at = DateTime.Now };
    Store.Apply(user, await req.ReadFormAsync());
    store.users.Add(user);
    return user;
});
app.MapPut("/api/user/{id:int}", async (int id, HttpRequest req) =>
{
    User user = store.users.FirstOrDefault(u => u.id == id);
    if (user == null) return Results.NotFound();
    Store.Apply(user, await req.ReadFormAsync());
    return Results.Json(user);
});

app.MapGet("/api/entreprise/categorie/{categorie}", (string categorie) => categorie switch
{
    "logiciel_client" => Results.Json(store.entreprises.Where(e => e.logiciel_client == 1)),
    "etiquette_client" => Results.Json(store.entreprises.Where(e => e.etiquette_client == 1)),
    "fournisseur" => Results.Json(store.entreprises.Where(e => e.fournisseur == 1)),
    _ => Results.NotFound()
});
app.MapGet("/api/entreprise/all", () => store.entreprises);
app.MapGet("/api/entreprise/{id:int}", (int id) => Results.Json(store.Company(id)));
app.MapPost("/api/entreprise", async (HttpContext c) =>
{
    var entreprise = new Entreprise { id = NextId(store.entreprises, e => e.id), created_at = DateTime.Now, created_by = Me(c).id };
    Store.Apply(entreprise, await c.Request.ReadFormAsync());
    store.entreprises.Add(entreprise);
    return entreprise;
});
app.MapPut("/api/entreprise/{id:int}", async (int id, HttpContext c) =>
{
    Entreprise entreprise = store.Company(id);
    if (entreprise == null) return Results.NotFound();
    Store.Apply(entreprise, await c.Request.ReadFormAsync());
    entreprise.updated_at = DateTime.Now;
    entreprise.updated_by = Me(c).id;
    return Results.Json(entreprise);
});

app.MapGet("/api/bande/entreprise", (HttpContext c) => store.bandes.Where(b => b.entreprise_id == Me(c).entreprise_id));
app.MapGet("/api/bande/{id:int}", (int id, HttpContext c) => store.bandes.Where(b => b.id == id && b.entreprise_id == Me(c).entreprise_id));
app.MapPost("/api/bande", async (HttpContext c) =>
{
    var bande = new Bande { id = NextId(store.bandes, b => b.id), created_at = DateTime.Now, created_by = Me(c).id, entreprise_id = Me(c).entreprise_id };
    Store.Apply(bande, await c.Request.ReadFormAsync());
    bande.current_capacity = bande.starting_capacity;
    bande.fournisseur = store.Company(bande.fournisseur_id);
    store.bandes.Add(bande);
    return bande;
});
app.MapPut("/api/bande/{id:int}", async (int id, HttpContext c) =>
{
    Bande bande = store.bandes.FirstOrDefault(b => b.id == id && b.entreprise_id == Me(c).entreprise_id);
    if (bande == null) return Results.NotFound();
    Store.Apply(bande, await c.Request.ReadFormAsync());
    bande.fournisseur = store.Company(bande.fournisseur_id);
    bande.updated_at = DateTime.Now;
    bande.updated_by = Me(c).id;
    return Results.Json(bande);
});

app.MapGet("/api/barcode", () => store.barcodes);

// Makes one batch of labels; their codes follow the owner: the client when one is given, else
// the user's company.
app.MapPost("/api/etiquette", async (HttpContext c) =>
{
    User me = Me(c);
    var form = await c.Request.ReadFormAsync();
    Bande bande = store.bandes.FirstOrDefault(b => b.id.ToString() == form["bande_id"] && b.entreprise_id == me.entreprise_id);
    if (bande == null) return Results.NotFound();
    int nombre = int.Parse(form["nombre"]);
    if (nombre > bande.current_capacity) return Results.StatusCode(422);
    bande.current_capacity -= nombre;

    int? achat = string.IsNullOrEmpty(form["entreprise_achat_id"]) ? null : int.Parse(form["entreprise_achat_id"]);
    Entreprise owner = store.Company(achat ?? me.entreprise_id);
    int serial = store.etiquettes.Count(e => (e.entreprise_achat_id ?? e.entreprise_vente_id) == owner.id);
    string printNumber = (store.etiquettes.Select(e => int.Parse(e.print_number)).DefaultIfEmpty(0).Max() + 1).ToString();
    bool export = form["PrintOrExport"] == "Export";
    bool gs1 = form["is_gs1"] == "1" && owner.gs1_code != null;
    var made = new List<Etiquette>();
    for (int i = 0; i < nombre; i++)
    {
        string identifiant = (++serial).ToString("D6");
        string giai = gs1 ? "8004" + owner.gs1_code + identifiant : null;
        string code = giai ?? (owner.free_code ?? 0).ToString("D12") + identifiant;
        var etiquette = new Etiquette
        {
            id = NextId(store.etiquettes, e => e.id),
            created_at = DateTime.Now,
            created_by = me.id,
            bande = bande,
            barcode_id = form["barcode_id"],
            entreprise_achat_id = achat,
            entreprise_vente_id = me.entreprise_id,
            code_GIAI = giai,
            identifiant_type = int.Parse(form["identifiant_type"]),
            identifiant = identifiant,
            kit_number = string.IsNullOrEmpty(form["kit_number"]) ? null : form["kit_number"].ToString(),
            display_logo = form["display_logo"],
            display_identifiant = form["display_identifiant"],
            export_at = export ? DateTime.Now : null,
            identifiant_etiquette = code,
            datamatrix = code,
            epc = Convert.ToHexString(Encoding.ASCII.GetBytes(code)),
            is_gs1 = gs1,
            print_number = printNumber,
            PrintOrExport = form["PrintOrExport"]
        };
        store.etiquettes.Add(etiquette);
        made.Add(etiquette);
    }
    if (export)
    {
        return Results.Json(Csv("export_" + printNumber + ".csv", "identifiant_etiquette;epc;datamatrix;kit_number",
            made.Select(e => e.identifiant_etiquette + ";" + e.epc + ";" + e.datamatrix + ";" + e.kit_number)));
    }
    return Results.Json(made);
});
app.MapPost("/api/etiquette/states", async (HttpContext c) =>
{
    var form = await c.Request.ReadFormAsync();
    Etiquette etiquette = store.etiquettes.FirstOrDefault(e => e.id.ToString() == form["id"] && e.entreprise_vente_id == Me(c).entreprise_id);
    if (etiquette == null) return Results.NotFound();
    etiquette.print_state = int.Parse(form["print_state"]);
    etiquette.encoding_state = int.Parse(form["encoding_state"]);
    etiquette.print_at = DateTime.Now;
    return Results.Json(etiquette);
});
app.MapGet("/api/etiquette/entreprise", (HttpContext c) => store.etiquettes.Where(e => e.entreprise_vente_id == Me(c).entreprise_id).OrderBy(e => e.created_at));
app.MapPost("/api/etiquette/export/print", async (HttpContext c) =>
{
    string printNumber = (await c.Request.ReadFormAsync())["print_number"];
    return Csv("rapport_" + printNumber + ".csv", "identifiant_etiquette;epc;print_state;encoding_state",
        store.etiquettes.Where(e => e.print_number == printNumber && e.entreprise_vente_id == Me(c).entreprise_id)
            .Select(e => e.identifiant_etiquette + ";" + e.epc + ";" + e.print_state + ";" + e.encoding_state));
});

app.Run();

class Store
{
    public List<Role> roles { get; set; }
    public List<User> users { get; set; }
    /// <summary>Passwords by user id; a user without one has not made a first login.</summary>
    public Dictionary<string, string> passwords { get; set; }
    public List<Entreprise> entreprises { get; set; }
    public List<Bande> bandes { get; set; }
    public List<Barcode> barcodes { get; set; }
    public List<Etiquette> etiquettes { get; set; } = new List<Etiquette>();

    public Entreprise Company(int? id) => entreprises.FirstOrDefault(e => e.id == id);

    /// <summary>
    /// Copies each form field onto the property of that name; an empty value is stored as null.
    /// </summary>
    public static void Apply(object target, IFormCollection form)
    {
        foreach (var field in form)
        {
            var property = target.GetType().GetProperty(field.Key);
            if (property == null || field.Key == "id") continue;
            string text = field.Value.ToString();
            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            object value = text == "" ? null
                : type == typeof(DateTime) ? DateTime.Parse(text, CultureInfo.InvariantCulture)
                : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            if (value != null || !property.PropertyType.IsValueType || Nullable.GetUnderlyingType(property.PropertyType) != null)
            {
                property.SetValue(target, value);
            }
        }
    }
}

class Role
{
    public int id { get; set; }
    public string name { get; set; }
}

class User
{
    public int id { get; set; }
    public string name { get; set; }
    public string email { get; set; }
    public int role_id { get; set; }
    public int entreprise_id { get; set; }
    public DateTime created_at { get; set; }
}

class Entreprise
{
    public int id { get; set; }
    public DateTime created_at { get; set; }
    public DateTime? updated_at { get; set; }
    public int created_by { get; set; }
    public int? updated_by { get; set; }
    public string name { get; set; }
    public string address { get; set; }
    public string address_complement { get; set; }
    public string postal_code { get; set; }
    public string city { get; set; }
    public string reference { get; set; }
    public string siren_code { get; set; }
    public string siren_key { get; set; }
    public string naf_code { get; set; }
    public string giai { get; set; }
    public long? gs1_code { get; set; }
    public long? free_code { get; set; }
    public int logiciel_client { get; set; }
    public int etiquette_client { get; set; }
    public int fournisseur { get; set; }
    public string interlocuteur_1 { get; set; }
    public string email_1 { get; set; }
    public string phone_1 { get; set; }
    public string interlocuteur_2 { get; set; }
    public string email_2 { get; set; }
    public string phone_2 { get; set; }
}

class Bande
{
    public int id { get; set; }
    public DateTime created_at { get; set; }
    public DateTime? updated_at { get; set; }
    public int created_by { get; set; }
    public int? updated_by { get; set; }
    public int entreprise_id { get; set; }
    public int fournisseur_id { get; set; }
    public Entreprise fournisseur { get; set; }
    public int starting_capacity { get; set; }
    public int current_capacity { get; set; }
    public string fabrication_order { get; set; }
    public DateTime? fabricate_at { get; set; }
    public int separator { get; set; }
    public string reference { get; set; }
    public string longueur { get; set; }
    public string largeur { get; set; }
    public string inlay_name { get; set; }
    public string inlay_manufacturer { get; set; }
    public string inlay_position_x { get; set; }
    public string inlay_position_y { get; set; }
    public string inlay_position_s { get; set; }
    public string inlay_longueur { get; set; }
    public string inlay_write_power { get; set; }
    public string inlay_read_power { get; set; }
    public string inlay_antenna_selection { get; set; }
    public int? add_longueur_to_etiquette { get; set; }
}

class Barcode
{
    public int id { get; set; }
    public string name { get; set; }
    public int size { get; set; }
}

class Etiquette
{
    public int id { get; set; }
    public DateTime created_at { get; set; }
    public int created_by { get; set; }
    public Bande bande { get; set; }
    public string barcode_id { get; set; }
    public int? entreprise_achat_id { get; set; }
    public int? entreprise_vente_id { get; set; }
    public string code_GIAI { get; set; }
    public int identifiant_type { get; set; }
    public string identifiant { get; set; }
    public string kit_number { get; set; }
    public string display_logo { get; set; }
    public string display_identifiant { get; set; }
    public DateTime? print_at { get; set; }
    public DateTime? export_at { get; set; }
    public int? print_state { get; set; }
    public int? encoding_state { get; set; }
    public string identifiant_etiquette { get; set; }
    public string datamatrix { get; set; }
    public string epc { get; set; }
    public bool is_gs1 { get; set; }
    public string print_number { get; set; }
    public string PrintOrExport { get; set; }
}

class Export
{
    public string name { get; set; }
    public string content { get; set; }
}
